/*
 * Game state with no window that hands a claimable reward to RewardManager.ShowAndClaim and passes
 * GoBackToPreviousState as its callback.
 */
using Assets.Code.Model.ClaimableRewards;

namespace Assets.Code.StateMachines.GameStateMachine
{
    public class ClaimRewardState : GameState
    {
        public void Setup(ClaimableRewardModel model)
        {
            Game.RewardManager.ShowAndClaim(model, GoBackToPreviousState);
        }
    }
}
