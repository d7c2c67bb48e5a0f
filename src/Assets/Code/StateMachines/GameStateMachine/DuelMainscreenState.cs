using Assets.Code.Enums;
using Assets.Code.Model.Content.Duels;
using Assets.Code.Model.Duels;
using Assets.Code.View.Windows;

namespace Assets.Code.StateMachines.GameStateMachine
{
	/// <summary>
	/// The main screen during a duel: the opponent, both scores and the time left, and fishing for
	/// the duel. When the duel ends the summary replaces it; back does not leave a running duel.
	/// </summary>
	public class DuelMainscreenState : WindowState<DuelMainscreenState, DuelMainscreenWindow, DuelModel>
	{
		protected override void CreateDispatcher()
		{
			base.CreateDispatcher();
			Dispatcher.RegisterEvent(window.startFishing, StartFishing);
			Dispatcher.RegisterEvent(Game.DuelsManager.duelFinished, ShowSummary);
		}

		protected override void OnResumeState()
		{
			base.OnResumeState();
			if (stateModel == null)
				return;
			if (stateModel.State == DuelState.FINISHED)
				ShowSummary();
			else
				Game.DuelsManager.RefreshDuel(() => window.Setup(stateModel));
		}

		private void StartFishing()
		{
			ChangeState<MinigameWaitForCatchState>().Setup(new MinigameWaitForCatchState.Model
			{
				Type = MinigameType.DEFAULT,
				Equipment = Game.PlayerManager.Player.Equipment,
				Duel = stateModel
			});
		}

		private void ShowSummary()
		{
			ChangeStateAndRemoveMeFromHistory<DuelSummaryWindowState>().Setup(stateModel);
		}

		protected override void OnBackButtonClicked()
		{
		}

		public override void OnNativeBackButtonClicked()
		{
		}
	}
}
