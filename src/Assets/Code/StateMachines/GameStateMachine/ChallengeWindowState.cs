/*
 * Drives the challenge window. On resume it subscribes to challenge-manager, window and message
 * events, sends ranking and status requests, and fills the window from the manager's cached Status
 * and Ranking. It then fills it again through asynchronous current-status and current-ranking
 * callbacks. Status updates go through SetupStatus, which leaves for the main screen when no
 * challenge is running. Ranking updates go through SetupRanking, which also refreshes the record
 * panel and the lureModel field that fish-details clicks open. OnPauseState removes the same ten
 * handlers OnResumeState adds and pauses the challenge manager, so the two lists must stay paired.
 */
using Assets.Code.Model;
using Assets.Code.Model.Content;
using Assets.Code.Model.Player;
using Assets.Code.Model.Proto;
using Assets.Code.View.Windows;
using UnityEngine;
using System.Linq;

namespace Assets.Code.StateMachines.GameStateMachine
{
	public class ChallengeWindowState : WindowState<ChallengeWindowState, ChallengeWindow>
	{
		LureModel lureModel;

		protected override void OnResumeState()
		{
			base.OnResumeState();

			// Without live content it returns before subscribing; the removals in OnPauseState are
			// then no-ops, since removing a delegate that was never added does nothing in C#.
			if (!LiveContent.IsInitialized)
				return;

			Game.ChallengesManager.rankingReply += SetupRanking;
			Game.ChallengesManager.statusReceived += OnStatusReceived;

			window.fishDetailsClicked += OnFishDetailsClicked;
			window.claimButtonClicked += OnClaimButtonClicked;
			window.buyBundleClicked += OnBuyButtonClicked;
			window.facebookConnectButtonClicked += OnFacebookButtonClicked;
			window.rewardButtonClicked += OnRewardButtonClicked;
			window.rodClicked += OnRodClicked;
			window.lureClicked += ShowLureInAlbum;
			Game.MessagesManager.newMessage += OnNewMessage;

			// The handlers are attached above, before these requests go out, so replies raised
			// afterwards reach SetupRanking and OnStatusReceived.
			Game.ChallengesManager.SendRankingRequestTask();
			Game.ChallengesManager.SendStatusRequestTask();

			// Filling from the cached Status and Ranking gives the window content before any reply
			// arrives; RefreshWindow then repeats the fill through the current-status callback
			// chain.
			window.SetupContent(GetContentModel());
			SetupStatus(Game.ChallengesManager.Status);
			SetupRanking(Game.ChallengesManager.Ranking);
			RefreshWindow();
			SendWindowEnterNotification();
		}

		protected override void OnPauseState()
		{
			base.OnPauseState();
			Game.ChallengesManager.rankingReply -= SetupRanking;
			Game.ChallengesManager.statusReceived -= OnStatusReceived;
			window.fishDetailsClicked -= OnFishDetailsClicked;
			window.claimButtonClicked -= OnClaimButtonClicked;
			window.buyBundleClicked -= OnBuyButtonClicked;
			window.facebookConnectButtonClicked -= OnFacebookButtonClicked;
			window.rewardButtonClicked -= OnRewardButtonClicked;
			window.rodClicked -= OnRodClicked;
			window.lureClicked -= ShowLureInAlbum;
			Game.MessagesManager.newMessage -= OnNewMessage;
			Game.ChallengesManager.Pause();
		}

		protected override void OnWindowSetup()
		{
			base.OnWindowSetup();
			SetupShopBundle();
		}

		private void RefreshWindow()
		{
			window.SetupContent(GetContentModel());
			Game.ChallengesManager.GetCurrentStatus(x =>
			{
				OnStatusInit(x);
			}, false);
		}

		public void Setup(ChallengeStatusModel status, ChallengeRankingModel ranking)
		{
			// Proceeds only when a challenge is on and the ranking has entries; otherwise it
			// returns at once.
			if (status.State == ChallengeStatusReply.State.NO_CHALLENGE || ranking.Entries.Count == 0)
				return;

			SetupStatus(status);
			SetupRanking(ranking);
		}

		/// <summary>
		/// Callback from GetCurrentStatus. It requests the ranking only while a challenge exists,
		/// but always applies the status, and SetupStatus handles the NO_CHALLENGE case by leaving.
		/// </summary>
		private void OnStatusInit(ChallengeStatusModel status)
		{
			if (this == null)
				return;

			if (status.State != ChallengeStatusReply.State.NO_CHALLENGE)
			{
				Game.ChallengesManager.GetCurrentRanking(x =>
				{
					OnRankingInit(x);
				}, false);
			}

			SetupStatus(status);
		}

		/// <summary>
		/// Callback from GetCurrentRanking. After the ranking is drawn, it reloads the shop bundle
		/// when the manager's status says rewards are waiting to be claimed.
		/// </summary>
		private void OnRankingInit(ChallengeRankingModel model)
		{
			if (this == null)
				return;

			SetupRanking(model);

			if (Game.ChallengesManager.Status.State == ChallengeStatusReply.State.REWARDS_TO_CLAIM)
				SetupShopBundle();
		}

		private void OnFacebookButtonClicked()
		{
			// The failure callback is empty, so a failed connect leaves the window unchanged.
			Game.FacebookManager.ConnectWithFacebook(() =>
			{
				OnFacebookConnected();
			},
			() => { });
		}

		private void OnRewardButtonClicked()
		{
			var status = Game.ChallengesManager.Status;
			// Picks the reward tier whose inclusive MinPlace..MaxPlace range holds the player's
			// place: place 5 matches a 4–10 tier. With no match the reward is null and is still
			// passed on with the full list.
			var reward = Game.ChallengesManager.GetRewards(status.Id).
							FirstOrDefault(x => status.Place >= x.MinPlace && status.Place <= x.MaxPlace);
			ChangeState<RankingRewardWindowState>().Setup(Game.ChallengesManager.GetRewards(status.Id), reward);
		}

		private void OnRodClicked(RodModel rod, System.Collections.Generic.List<Assets.Code.Model.Equipement.BasePerkModel> perks)
		{
			ChangeState<Gear.RodDetailsState>().Setup(new RodDetailsWindow.Model
			{
				Rod = rod,
				Perks = perks,
				IsWindowSimplified = false
			});
		}

		/// <summary>
		/// Hides the Facebook connect button on every ranking entry and notifies each profile
		/// model, then redraws the ranking from the manager's cached copy.
		/// </summary>
		private void OnFacebookConnected()
		{
			Game.ChallengesManager.Ranking.Entries.ForEach(x =>
			{
				x.SetupFacebookConnectButton(false);
				x.PlayerProfileModel.NotifyChanged();
			});
			SetupRanking(Game.ChallengesManager.Ranking);
		}

		private void OnFishDetailsClicked()
		{
			CardAlbumWindowState.OpenCardAlbum(lureModel);
		}

		private void OnClaimButtonClicked()
		{
			Game.ChallengesManager.SendClaimRewardRequest();
		}

		private void SetupRanking(ChallengeRankingModel model)
	    {
			// Ignores rankings while no challenge runs or when the ranking lacks content;
			// lureModel then keeps its earlier value.
			if (Game.ChallengesManager.Status.State != ChallengeStatusReply.State.NO_CHALLENGE && model.ChallengeContentModel != null)
			{
				window.SetupRanking(model);
				SetupRecordPanel(model.PlayerRecord, model.ChallengeContentModel);
			}
	    }

		private void SetupRecordPanel(ChallengeRecordModel recordModel, ChallengeContentModel challengeContentModel)
		{
			lureModel = RetriveLure(recordModel, challengeContentModel);
			window.SetupRecordPanel(recordModel, challengeContentModel, lureModel);
		}

		/// <summary>
		/// Whole-fishery challenges use the fishery's default lure. Otherwise it uses the lure of
		/// the fish in the player's record, or the challenge's target fish when there is no record.
		/// </summary>
		private LureModel RetriveLure(ChallengeRecordModel recordModel, ChallengeContentModel challengeContentModel)
		{
			if (challengeContentModel.IsWholeFisheryActive())
			{
				return Game.PlayerManager.Player.Backpack.GetLure(LiveContent.GetFishery(challengeContentModel.FisheryId).DefaultLure.Id);
			}
			if (recordModel == null)
			{
				return Game.PlayerManager.Player.Backpack.GetLure(LiveContent.GetFish(challengeContentModel.FishId).Lure.Id);
			}
			return Game.PlayerManager.Player.Backpack.GetLure(LiveContent.GetFish(recordModel.FishId).Lure.Id);
		}

		private void OnStatusReceived(ChallengeStatusModel model)
		{
			SetupStatus(model);
		}

		private void SetupStatus(ChallengeStatusModel model)
	    {
			// NO_CHALLENGE never reaches the window; it sends the player back to the main screen
			// instead.
			if (model.State == ChallengeStatusReply.State.NO_CHALLENGE)
			{
				Game.GameStateMachine.BackToMainscreen(true);
				return;
			}

			window.SetupStatus(model);
	    }

		private void SetupShopBundle()
		{
			window.SetupShopBundle(Game.OfferPackManager.GetChallengeBundle(GetContentModel().Bundle.Id));
		}

		private void OnBuyButtonClicked()
		{
			Game.ChallengesManager.SendShopEnterNotification();
			// The shop opens on the item whose id matches the current challenge's bundle id.
			ChangeState<ShopWindowState>().ShowItem(item => item.Id == GetContentModel().Bundle.Id);
		}

		/// <summary>
		/// When the status has no id, this returns a new empty ChallengeContentModel instead of
		/// looking one up.
		/// </summary>
		private ChallengeContentModel GetContentModel()
		{
			var contentModel = new ChallengeContentModel();
			if (Game.ChallengesManager.Status.Id != null)
			{
				contentModel = LiveContent.GetChallenge(Game.ChallengesManager.Status.Id);
			}
			return contentModel;
		}

		private void ShowLureInAlbum(LureModel lure)
		{
			CardAlbumWindowState.OpenCardAlbum(lure);
		}

		private void OnNewMessage()
		{
			// Any queued challenge-reward message closes this window by returning to the main
			// screen.
			if (Game.MessagesManager.HasMessage(Enums.AsynchronousMessageType.CHALLENGE_REWARD))
				Game.GameStateMachine.BackToMainscreen(true);
		}

		private void SendWindowEnterNotification()
		{
			Game.ChallengesManager.SendWindowEnterNotification();
		}
	}
}
