/*
 * Shows HowToGetBiggerFishWindow; all behaviour is inherited from WindowState.
 */
using Assets.Code.View.Windows;

namespace Assets.Code.StateMachines.GameStateMachine
{
	public class HowToGetBiggerFishWindowState : WindowState<HowToGetBiggerFishWindowState, HowToGetBiggerFishWindow>
	{
	}
}
