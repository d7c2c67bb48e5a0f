/*
 * Modal notice that a duel was interrupted. OK restarts the game, and the back, close and native
 * back handlers have empty bodies, so the window cannot be dismissed any other way.
 */
using Assets.Code.View.Windows;

namespace Assets.Code.StateMachines.GameStateMachine
{
	public class DuelInterruptWindowState : WindowState<DuelInterruptWindowState, DuelInterruptWindow>
	{
		protected override void OnResumeState()
		{
			base.OnResumeState();
			// Subscribed on resume and removed on pause, so OK is handled only while this window
			// is active.
			window.okButtonClicked += OnOkButtonClicked;
		}

		protected override void OnPauseState()
		{
			base.OnPauseState();
			window.okButtonClicked -= OnOkButtonClicked;
		}

		private void OnOkButtonClicked()
		{
			Game.Restart("Duel Interrupt");
		}

		protected override void OnBackButtonClicked()
		{
		}

		protected override void OnCloseButtonClicked()
		{
		}

		public override void OnNativeBackButtonClicked()
		{
		}
	}
}
