/*
 * A window state that passes an extended gear level-up message unchanged to its animation window.
 */
using Assets.Code.Model.Messages;
using Assets.Code.View.Windows.Gear;

namespace Assets.Code.StateMachines.GameStateMachine
{
	public class ExtendedGearLevelUpAnimationWindowState : WindowState<ExtendedGearLevelUpAnimationWindowState, ExtendedGearLevelUpAnimationWindow, ExtendedGearLevelUpMessage>
	{
	}
}
