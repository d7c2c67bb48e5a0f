using System.Linq;
using Assets.Code.Gui;
using Assets.Code.Model.Player;
using Assets.Code.StateMachines.GameStateMachine;
using Assets.Code.View.Elements;
using Dallato;
using UnityEngine;

namespace Assets.Code.View.Windows
{
	/// <summary>
	/// The profile: name, level, the number of achievements and fish collections to claim, and a row
	/// per fishery (the active one marked).
	/// </summary>
	public class ProfileWindow : Window, ISetupable<ProfileState.Model>
	{
		[SerializeField] private TextContent playerName;
		[SerializeField] private TextContent playerLevel;
		[SerializeField] private TextContent achievementsCount;
		[SerializeField] private TextContent collectionsCount;
		[SerializeField] private GameObject fisheries;
		[SerializeField] private SettingsPanel settingsPanel;

		public OrderedDelegate<string> claimAchievementRewards = new OrderedDelegate<string>();
		public OrderedDelegate<FisheryModel, string> claimedFishCollectionReward = new OrderedDelegate<FisheryModel, string>();

		public SettingsPanel SettingsPanel => settingsPanel;

		public void Setup(ProfileState.Model model)
		{
			playerName.Text = model.PlayerModel.Profile.Name;
			playerLevel.Text = model.PlayerModel.Profile.Level.ToString();
			achievementsCount.Text = model.Achievements.Amount.ToString();
			collectionsCount.Text = model.FisheriesClaimableCollectionsCountModel.Amount.ToString();
			foreach (var row in fisheries.transform.Cast<Transform>().ToList())
			{
				row.SetParent(null);
				Destroy(row.gameObject);
			}
			foreach (var fishery in model.FisheriesModel)
			{
				var row = new GameObject(fishery.Id);
				row.transform.SetParent(fisheries.transform);
				row.AddComponent<LockitTextContent>().Text = fishery.TranslationId;
			}
		}

		public void SetActiveFishery(FisheryModel fishery)
		{
			foreach (Transform row in fisheries.transform)
				row.GetComponent<LockitTextContent>().ExtraText = row.name == fishery?.Id ? " *" : null;
		}

		public void ShowClaimAchievementRewardsAnimation(string achievementId)
		{
			achievementsCount.Text = Game.Instance.AchievementManager.Achievements.Amount.ToString();
		}

		public void ShowClaimCollectionRewardsAnimation(string collectionId)
		{
			collectionsCount.Text = Game.Instance.FisheryManager.AllClaimableCollectionsCountModel.Amount.ToString();
		}
	}
}
