using Assets.Code.StateMachines;

namespace Assets.Code.View.Windows
{
	/// <summary>Asks for the reload a change needs and restarts the game; it cannot be closed otherwise.</summary>
	public class ReloadWindowState : WindowState<ReloadWindowState, ReloadWindow, ReloadWindow.Model>
	{
		protected override bool CloseOnNativeBackButtonClicked => false;

		protected override void OnResumeState()
		{
			base.OnResumeState();
			window.reloadClicked += Reload;
		}

		protected override void OnPauseState()
		{
			base.OnPauseState();
			window.reloadClicked -= Reload;
		}

		private void Reload()
		{
			Game.Restart(stateModel.logMessage);
		}
	}
}
