/*
 * Binds the failed-outcome state to the plain MinigameOutcomeFailedWindow, adding nothing.
 */
using Assets.Code.View.Windows;

namespace Assets.Code.StateMachines.GameStateMachine
{
	public class MinigameOutcomeFailedState : BaseMinigameOutcomeFailedState<MinigameOutcomeFailedWindow>
	{
	}
}
