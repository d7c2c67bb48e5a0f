/*
 * Shows the crash popup in its version-update mode with the update version texts. Confirming opens
 * the store URL and declining restarts the game, while the native back button does not close the
 * popup.
 */
using Assets.Code.View.Popups;
using UnityEngine;

namespace Assets.Code.StateMachines.GameStateMachine {
    public class UpdateVersionPopupState :
        BaseOkCancelPopupState<CrashPopup> {

        protected override void OnStartState() {
            base.OnStartState();
            window.SetState(CrashPopup.State.VERSION_UPDATE);
            Setup("update_version_title", "update_version_description");
        }

        protected override void OnPopupClosed(bool goToStore) {
            if (goToStore) {
                Helper.OpenURL(Config.StoreUrl);
            } else {
                Game.Restart("Update version");
            }
        }

        protected override bool CloseOnNativeBackButtonClicked {
            get {
                return false;
            }
        }
    }
}
