/*
 * A window state that sets up its gear info popup with a rod proto.
 */
using Assets.Code.Model.Proto.Content;
using Assets.Code.View.Windows.Gear;

namespace Assets.Code.StateMachines.GameStateMachine.Gear
{
	public class GearInfoPopupState : WindowState<GearInfoPopupState, GearInfoPopup, RodProto>
	{
	}
}
