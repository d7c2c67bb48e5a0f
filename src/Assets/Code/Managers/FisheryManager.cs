/*
 * Builds a FisheryModel for each fishery in the content model and tracks which one the player is
 * in. That fishery comes from the player info at login, from later pushed PlayerInfo messages, or
 * from a ChangeFishery reply. GetFishery searches only the built models, so content must be set up
 * before player info arrives for the current fishery to resolve.
 */
using System.Collections.Generic;
using System.Linq;
using Assets.Code.Model.Content.Fish;
using Assets.Code.Model.Player;
using Assets.Code.Model.Proto;
using Assets.Code.View.Elements.Mainscreen.Events.ShortEvents;
using System;
using Assets.Code.Controllers.Animations;

namespace Assets.Code.Managers
{
	/// <summary>The fisheries of the content model and the one the player fishes in, which the player's data names.</summary>
	public class FisheryManager : AbstractGameManager
	{
		private List<FisheryModel> fisheryModels = new List<FisheryModel>();

		public IEnumerable<FisheryModel> FisheryModels => fisheryModels;

		public FisheryModel CurrentFisheryModel { get; private set; }

		public bool IsFisheryLoaded => CurrentFisheryModel != null;

		/// <summary>The fish collections of all fisheries whose reward can be claimed.</summary>
		public AmountNotification AllClaimableCollectionsCountModel { get; } = new AmountNotification();

		/// <summary>The fish that live in the fisheries (fish only events bring are not among them).</summary>
		public List<FishContentModel> VisibleFish { get; private set; } = new List<FishContentModel>();

		public override void OnGameStarted()
		{
			base.OnGameStarted();
			Game.PlayerManager.initData += reply => OnPlayerInfo(reply.playerInfo);
			Game.ConnectionManager.Register<PlayerInfo>(OnPlayerInfo);
		}

		public override void SetupWithContentModel()
		{
			base.SetupWithContentModel();
			// The models are rebuilt from scratch on each content setup, replacing the earlier
			// ones.
			fisheryModels = LiveContent.AllFisheries.Select(content => new FisheryModel(content)).ToList();
			// Gathers the fish of every fishery's lures, skipping lures with no fish and dropping
			// duplicates, so a fish on two lures appears once.
			VisibleFish = LiveContent.AllFisheries.SelectMany(f => f.Lures).Select(l => l.Fish).Where(f => f != null).Distinct().ToList();
		}

		public FisheryModel GetFishery(string id)
		{
			return fisheryModels.FirstOrDefault(f => f.Id == id);
		}

		private void OnPlayerInfo(PlayerInfo playerInfo)
		{
			// An unknown or missing fishery id keeps the previous fishery instead of clearing it.
			CurrentFisheryModel = GetFishery(playerInfo.currentFisheryId) ?? CurrentFisheryModel;
			AllClaimableCollectionsCountModel.Amount = playerInfo.claimableFishCollections;
		}

		public void ChangeFishery(string fisheryId, Action onChanged)
		{
			Game.ConnectionManager.SendDataAndRegister<ChangeFisheryRequest, ChangeFisheryReply>(new ChangeFisheryRequest { fisheryId = fisheryId }, reply =>
			{
				// The reply is not inspected, and an id that matches no model sets the current
				// fishery to null.
				CurrentFisheryModel = GetFishery(fisheryId);
				onChanged();
			});
		}

		private FisheryAnimationController fisheryAnimationController;

		/// <summary>
		/// The controller is added to this object on first use and reused after that.
		/// </summary>
		public FisheryAnimationController FisheryAnimationController => fisheryAnimationController ?? (fisheryAnimationController = gameObject.AddComponent<FisheryAnimationController>());
	}
}
