/*
 * OK/Cancel popup state that keeps the caller's callback and passes the popup result to
 * `OnPopupClosed`. That method invokes the callback once, clears it and returns to the previous
 * state. Callbacks are also dropped when the state stops.
 */
using System;
using Assets.Code.View.Popups;

namespace Assets.Code.StateMachines.GameStateMachine
{
    public class BaseOkCancelPopupState<T> : WindowState<BaseOkCancelPopupState<T>, T, string, string, Action<bool>, bool> where T : OkCancelPopup, new()
    {
        private event Action<bool> onButtonClickedEvent;

        public override BaseOkCancelPopupState<T> Setup(string titleLockitId, string descriptionLockitId, Action<bool> onButtonClicked = null, bool alreadyTranslated = false)
        {
            if (onButtonClicked != null)
            {
                // Because of `+=`, repeated `Setup` calls accumulate callbacks until the popup
                // closes or the state stops.
                this.onButtonClickedEvent += onButtonClicked;
            }

            return base.Setup(titleLockitId, descriptionLockitId, (bool result) =>
            {
                this.OnPopupClosed(result);
            }, alreadyTranslated);
        }

        /// <summary>
        /// A void overload that forwards with `alreadyTranslated` set to false.
        /// </summary>
        public void Setup(string titleLockitId, string descriptionLockitId, Action<bool> onButtonClicked)
        {
            this.Setup(titleLockitId, descriptionLockitId, onButtonClicked, false);
        }

        protected override void OnStopState()
        {
            base.OnStopState();
            this.onButtonClickedEvent = null;
        }

        protected virtual void OnPopupClosed(bool result)
        {
            if (this.onButtonClickedEvent != null)
            {
                this.onButtonClickedEvent(result);
                // Cleared after the call, so a second close does not invoke the callbacks again.
                this.onButtonClickedEvent = null;
            }

            this.GoBackToPreviousState();
        }
    }
}
