/*
 * Claims the reward carried by a completed quest's info through the shared reward-claiming state.
 */
using Assets.Code.Model.Quest;

namespace Assets.Code.StateMachines.GameStateMachine
{
	public class CompletedQuestRewardState : ClaimRewardState
	{
		public void Setup(CompletedQuestInfo info)
		{
			Setup(info.Reward);
		}
	}
}
