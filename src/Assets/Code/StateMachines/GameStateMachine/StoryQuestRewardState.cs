/*
 * A reward-claiming state that adds nothing of its own; its reward is given through the base
 * Setup.
 */
namespace Assets.Code.StateMachines.GameStateMachine
{
	public class StoryQuestRewardState : ClaimRewardState
	{
	}
}
