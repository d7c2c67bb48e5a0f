using Assets.Code.StateMachines.GameStateMachine;
using Assets.Code.View.Popups;

namespace Assets.Code.StateMachines.CoreStateMachine
{
	/// <summary>The player's session went on another device: the notice's ok starts the game anew.</summary>
	public class SessionSupersededState : BaseOkCancelPopupState<OkPopup>
	{
		protected override void OnStartState()
		{
			base.OnStartState();
			Setup("session_superseded_title", "session_superseded_description");
		}

		protected override void OnPopupClosed(bool result)
		{
			Game.Restart("session superseded");
		}
	}
}
