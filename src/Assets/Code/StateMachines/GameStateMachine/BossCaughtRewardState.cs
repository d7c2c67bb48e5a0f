/*
 * Claims the boss reward of the given minigame through the shared reward-claiming state.
 */
using Assets.Code.Model.Minigame;

namespace Assets.Code.StateMachines.GameStateMachine
{
	public class BossCaughtRewardState : ClaimRewardState
	{
		public void Setup(MinigameModel minigame)
		{
			Setup(minigame.BossReward);
		}
	}
}
