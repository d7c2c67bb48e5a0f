/*
 * Binds the shared failed-outcome state logic to the demo failed-outcome window.
 */
using Assets.Code.View.Windows;

namespace Assets.Code.StateMachines.GameStateMachine
{
	public class DemoMinigameOutcomeFailedState : BaseMinigameOutcomeFailedState<DemoMinigameOutcomeFailedWindow>
	{

	}
}
