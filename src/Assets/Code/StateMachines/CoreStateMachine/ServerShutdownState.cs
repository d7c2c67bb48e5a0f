using Assets.Code.StateMachines.GameStateMachine;
using Assets.Code.View.Popups;

namespace Assets.Code.StateMachines.CoreStateMachine
{
	/// <summary>The server shuts down: the notice's ok starts the game anew, or quits it.</summary>
	public class ServerShutdownState : BaseOkCancelPopupState<OkPopup>
	{
		private bool restartAfterClose;

		public void Setup(bool restartAfterClose)
		{
			this.restartAfterClose = restartAfterClose;
			Setup("server_shutdown_title", "server_shutdown_description");
		}

		protected override void OnPopupClosed(bool result)
		{
			if (restartAfterClose)
				Game.Restart("server shutdown");
			else
				Helper.QuitApplication();
		}
	}
}
