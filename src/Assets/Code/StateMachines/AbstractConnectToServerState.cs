using Assets.Code.StateMachines.CoreStateMachine;

namespace Assets.Code.StateMachines
{
	/// <summary>
	/// Connects to the chosen config's server when it starts. A failed connection shows the
	/// connection error popup; its ok, or back, tries again.
	/// </summary>
	public abstract class AbstractConnectToServerState : GameState
	{
		private const string CONNECTION_FAILED_TITLE = "connection_failed_title";
		private const string CONNECTION_FAILED_DESCRIPTION = "connection_failed_description";

		protected override void OnStartState()
		{
			base.OnStartState();
			Connect();
		}

		private void Connect()
		{
			var config = Game.ConfigManager.Config;
			Game.ConnectionManager.Connect(config.host, config.port, OnConnected, OnConnectionFailed);
		}

		protected virtual void OnConnected()
		{
		}

		protected virtual void OnConnectionFailed()
		{
			ChangeState<OkPopupState>().Setup(CONNECTION_FAILED_TITLE, CONNECTION_FAILED_DESCRIPTION).stateClosed += Connect;
		}
	}
}
