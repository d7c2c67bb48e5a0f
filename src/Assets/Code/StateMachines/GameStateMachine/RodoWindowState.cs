using Assets.Code.View.Windows;

namespace Assets.Code.StateMachines.GameStateMachine
{
	/// <summary>
	/// The privacy consent, which cannot be closed without accepting. Accepting claims it; during the
	/// start (Setup(true)) the start then goes on with the reward check, otherwise the state leaves.
	/// </summary>
	public class RodoWindowState : WindowState<RodoWindowState, RodoWindow>
	{
		private bool continueStart;

		protected override bool CloseOnNativeBackButtonClicked => false;

		public RodoWindowState Setup(bool continueStart)
		{
			this.continueStart = continueStart;
			return this;
		}

		protected override void CreateDispatcher()
		{
			base.CreateDispatcher();
			Dispatcher.RegisterEvent(window.acceptClicked, () => Game.RodoManager.ClaimRodo(OnClaimed));
		}

		private void OnClaimed()
		{
			if (continueStart)
				ChangeStateAndRemoveMeFromHistory<CheckForClaimableRewardsState>();
			else
				GoBackToPreviousState();
		}
	}
}
