/*
 * Shows the failed-catch outcome window for a minigame and offers going back or paying to fish
 * again. Setup must run before the window is set up: it stores the minigame and duel and, since
 * NeedExternalStateModel returns true, notifies the state machine that the model has arrived.
 * OnWindowSetup reads the stored minigame. The restart button goes through
 * ShopManager.CheckResources, which is given RestartFishing as its callback and passes it the
 * checked price.
 */
using System;
using Assets.Code.Model.Content;
using Assets.Code.Model.Content.Price;
using Assets.Code.Model.Minigame;
using Assets.Code.StateMachines.CoreStateMachine;
using Assets.Code.View.Windows;
using Assets.Code.Model.Duels;
using Assets.Code.Model;
using Assets.Code.Managers;

namespace Assets.Code.StateMachines.GameStateMachine
{
	public class BaseMinigameOutcomeFailedState<W> : WindowState<BaseMinigameOutcomeFailedState<W>, W>
		where W : MinigameOutcomeFailedWindow, new() {

		private MinigameModel minigame;
		private DuelModel duel;

		public void Setup(MinigameModel minigameModel, DuelModel duelModel)
		{
			minigame = minigameModel;
			duel = duelModel;
			NotifyExternalStateModel();
		}

		protected override void OnWindowSetup()
		{
			base.OnWindowSetup();
			window.Setup(
				Game.FishManager.Fish, 
				Game.FishManager.FishAnimationController, 
				minigame.Fish,
				minigame.FailureFishInfo,
				LiveContent.Settings.RestartFishingPrice.DefaultPrice
			);
		}

		protected override void CreateDispatcher()
		{
			base.CreateDispatcher();
			Dispatcher.RegisterEvent(window.buttonOkClickedEvent, GoBackToPreviousState, Prioritizer.Priority.MEDIUM);
			Dispatcher.RegisterEvent(window.buttonRestartFishingClickedEvent, () => {
				// RestartFishing is not called directly; the shop check receives it as a callback,
				// together with the source to report if resources run short.
				Game.ShopManager.CheckResources(LiveContent.Settings.RestartFishingPrice, RestartFishing, ShopEnterModel.FromResourceDeficiency.ToRestartFishing);
			}, Prioritizer.Priority.MEDIUM);
		}

		protected override void BeforeClose()
		{
			base.BeforeClose();
			Game.FishingManager.OutcomeWindowClosed();
		}

		private void RestartFishing(SinglePriceContentModel price)
		{
			Game.FishingManager.OutcomeWindowClosed();
			// The stored duel is passed on, so a restart stays tied to the same duel. The new
			// state gets Type RESTART and the price the check delivered.
			ChangeStateAndRemoveMeFromHistory<MinigameWaitForCatchState>().Setup(new MinigameWaitForCatchState.Model
			{
				Type = Enums.MinigameType.RESTART,
				StartPrice = price,
				Equipment = Game.PlayerManager.Player.Equipment,
				Duel = duel
			});
		}

		protected override bool NeedExternalStateModel { get { return true; } }
	}
}
