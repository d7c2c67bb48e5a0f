/*
 * Shows a rod in the shop, with the buy click handler attached on resume and detached on pause so
 * it receives clicks only while this state is active.
 */
using Assets.Code.Model.Player;
using Assets.Code.View.Windows;

namespace Assets.Code.StateMachines.GameStateMachine.Gear
{
    public class RodShopDetailsState : WindowState<RodShopDetailsState, RodShopDetailsWindow, RodModel>
    {
        protected override void OnResumeState()
        {
            base.OnResumeState();
            window.buyClicked += OnBuyClicked;
        }

        protected override void OnPauseState()
        {
            base.OnPauseState();
            window.buyClicked -= OnBuyClicked;
        }

        private void OnBuyClicked()
        {
        }
    }
}
