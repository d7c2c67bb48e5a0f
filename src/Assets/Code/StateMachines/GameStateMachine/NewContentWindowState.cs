using Assets.Code.StateMachines.CoreStateMachine;

namespace Assets.Code.StateMachines.GameStateMachine
{
	/// <summary>Tells the player new content is out; OK reloads the game with it.</summary>
	public class NewContentWindowState : GameState
	{
		public void Setup(NewContentMessage message)
		{
			ChangeStateAndRemoveMeFromHistory<OkPopupState>().Setup("newContentTitle", "newContentDescription", () => Game.Restart("new content"));
		}
	}
}
