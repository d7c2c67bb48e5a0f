/*
 * Waits for a tap on the splash screen, then shows the additional content popup. Depending on the
 * answer, it either continues login or returns to waiting for another tap, each time replacing
 * itself in history and passing on the stored login reply. Setup must store the reply before the
 * tap arrives.
 */
using Assets.Code.Model.Proto;
using Assets.Code.Enums;
using Assets.Code.Gui;

namespace Assets.Code.StateMachines.GameStateMachine {

    public class WaitForSplashScreenClick : GameState {

        private LoginReply loginReply;

        public void Setup(LoginReply loginReply) {
            this.loginReply = loginReply;
        }

        protected override void OnResumeState() {
            base.OnResumeState();
            Game.SplashScreenManager.Controller.click += OnSplashScreenClicked;
            Game.SplashScreenManager.SetActiveProgress(false);
            Game.SplashScreenManager.SetActiveHint(true);
            Game.SplashScreenManager.SetHint(Game.SplashScreenManager.TAP_TO_CONTINUE_TEXT);
        }

        protected override void OnPauseState() {
            base.OnPauseState();
            Game.SplashScreenManager.Controller.click -= OnSplashScreenClicked;
        }

        private void ShowAdditionalContentPopup() {
            Game.SplashScreenManager.SetActiveHint(false);
            ChangeStateAndRemoveMeFromHistory<AdditionalContentPopupState>().
                Setup(loginReply.additionalContentSize + 524288, OnAdditionalContentWindowClose);
        }

        private void OnAdditionalContentWindowClose(bool proceed) {
            if (proceed) {
                ChangeStateAndRemoveMeFromHistory<ProceedWithLoginState>().
                    Setup(loginReply);
            } else {
                // Declining re-enters this same state type with the same reply, so the tap hint is
                // shown again on resume.
                ChangeStateAndRemoveMeFromHistory<WaitForSplashScreenClick>().
                    Setup(loginReply);
            }
        }

        private void OnSplashScreenClicked(Button button) {
            // Unsubscribed at once so that a second tap cannot open the popup again before the
            // state changes.
            Game.SplashScreenManager.Controller.click -= OnSplashScreenClicked;
            ShowAdditionalContentPopup();
        }
    }

}
