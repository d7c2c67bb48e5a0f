namespace Assets.Code.StateMachines.CoreStateMachine
{
	/// <summary>After the connection was lost: connects again, then starts the game anew, so that the player logs in again.</summary>
	public class ReconnectWithServerState : AbstractConnectToServerState
	{
		protected override void OnConnected()
		{
			base.OnConnected();
			Game.Restart("reconnected with server");
		}
	}
}
