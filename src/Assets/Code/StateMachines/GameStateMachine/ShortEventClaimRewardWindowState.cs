/*
 * Claims a short event's three rewards one after another: the guaranteed reward, then the ranking
 * reward, then the clan ranking reward. Each one starts from the previous one's completion
 * callback, and onFinish is passed to the last, so the caller continues only after all three.
 */
using System;
using Assets.Code.Managers;
using Assets.Code.Model.Events.ShortEvents;
using Assets.Code.View.Elements.Mainscreen.Events.ShortEvents;
using Assets.Code.View.Windows;
using Dallato;
using Assets.Code.Model;

namespace Assets.Code.StateMachines.GameStateMachine {
    public class ShortEventClaimRewardWindowState :
        EventClaimRewardWindowState<ShortEventClaimRewardWindow, ShortEventClaimRewardModel, ShortEventClaimRewardElement, Gui.TemplatedInjectors.ShortEventClaimRewardElementInjector> {

        protected override void ClaimReward(ShortEventClaimRewardModel model, Action onFinish) {
            Game.RewardManager.ShowAndClaim(model.GuaranteedReward, () => {
                Game.RewardManager.ShowAndClaim(model.RankingReward, () => {
                    Game.RewardManager.ShowAndClaim(model.ClanRankingReward, onFinish);
                });
            });
        }

    }
}
