/*
 * Binds BaseMinigameOutcomeState to MinigameOutcomeWindow without adding any behaviour.
 */
using Assets.Code.View.Windows;

namespace Assets.Code.StateMachines.GameStateMachine
{
	public class MinigameOutcomeState : BaseMinigameOutcomeState<MinigameOutcomeWindow>
	{
	}
}
