using Assets.Code.Model.ClaimableRewards;
using Assets.Code.View.Windows;
using UnityEngine;

namespace Assets.Code.StateMachines.GameStateMachine {
    /// <summary>
    /// This state shows the reward for rating. Leaving it claims the reward first, then goes back.
    /// </summary>
    public class ThanksForRateState : WindowState<ThanksForRateState, ThanksForRateWindow, ClaimableRewardModel> {
        private bool claimed;

        protected override void GoBackToPreviousState() {
            if (claimed) {
                return;
            }
            // Going back is delayed until the reward has been shown and claimed, once.
            claimed = true;
            Game.RewardManager.ShowAndClaim(stateModel, base.GoBackToPreviousState);
        }
    }
}
