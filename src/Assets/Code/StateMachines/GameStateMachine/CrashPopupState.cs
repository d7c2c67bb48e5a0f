/*
 * Shows the shared ok/cancel popup in its crash state. The native back button does not close it.
 */
using Assets.Code.View.Popups;

namespace Assets.Code.StateMachines.GameStateMachine
{
	public class CrashPopupState : BaseOkCancelPopupState<CrashPopup>
	{
		protected override void OnStartState()
		{
			base.OnStartState();
			window.SetState(CrashPopup.State.CRASH);
		}

		protected override bool CloseOnNativeBackButtonClicked
		{
			get { return false; }
		}
	}
}
