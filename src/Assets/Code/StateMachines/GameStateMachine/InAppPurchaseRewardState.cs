/*
 * Claims the reward of an in-app purchase through the shared reward-claiming state.
 */
using Assets.Code.Model.Reward;

namespace Assets.Code.StateMachines.GameStateMachine
{
	public class InAppPurchaseRewardState : ClaimRewardState
	{
		public void Setup(InAppPurchaseRewardModel model)
		{
			Setup(model.Reward);
		}
	}
}
