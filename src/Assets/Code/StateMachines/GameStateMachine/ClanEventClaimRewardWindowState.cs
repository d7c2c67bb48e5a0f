/*
 * Claim-reward window state for clan events, which plugs the clan event window, model, element and
 * injector types into EventClaimRewardWindowState. Its one override claims by passing the model's
 * Reward to RewardManager.ShowAndClaim, together with the onFinish callback supplied by the base.
 */
using System;
using Assets.Code.Gui.TemplatedInjectors;
using Assets.Code.Model.Events.ClanEvents;
using Assets.Code.View.Elements.Mainscreen.Events.ClanEvents;
using Assets.Code.View.Windows;

namespace Assets.Code.StateMachines.GameStateMachine
{
    public class ClanEventClaimRewardWindowState : EventClaimRewardWindowState
        <ClanEventClaimRewardWindow, ClanEventClaimRewardModel, ClanEventClaimRewardElement, ClanEventClaimRewardElementInjector>
    {
        protected override void ClaimReward(ClanEventClaimRewardModel model, Action onFinish)
        {
            Game.RewardManager.ShowAndClaim(model.Reward, onFinish);
        }
    }
}
