/*
 * Binds a UI element to the lock model for its feature type: Awake fetches the model and passes it
 * to Setup, and the overridden OnModelUpdated applies each update. An update sets the state
 * switch, refreshes the locker overlay and, while locked, can block the button's gestures and
 * disable it. A locked-to-unlocked change plays the overlay's unlock animation instead of hiding
 * it at once. Subscribers to changed receive the new locked state.
 */
using System;
using Assets.Code.Enums;
using Assets.Code.Managers.LockFeature;
using Assets.Code.Utils;
using Assets.Code.View.Elements;
using Assets.Code.View.Tutorial;
using Dallato;
using Dallato.Input;
using Dallato.Input.Events;
using UnityEngine;

namespace Assets.Code.Gui {
    [Serializable]
    public class LockFeatureElement : UpdatableElement<LockFeatureModel>
    {
        [SerializeField] private LockFeatureType type;
        [SerializeField] private Assets.Code.Gui.StateSwitches.TutorialLockStateSwitch stateSwitch;
        [SerializeField] private Assets.Code.Gui.TemplatedInjectors.LockerFeatureElementInjector lockerInjector;
        [SerializeField] private Button button;

        [SerializeField] private bool blockButton = true;
        [SerializeField] private bool ignoreInTutorial;

        /// <summary>
        /// Starts false, so the first update never counts as unlocking and plays no animation.
        /// </summary>
        private bool isLocked;

        public event Action<bool> changed;

        public bool forceUnlock;

        private void Awake()
        {
            // Falls back to a Button on the same GameObject when none is assigned.
            if (button == null)
            {
                button = GetComponent<Button>();
            }
            Setup(model = Assets.Code.Utils.LockFeature.GetLockModel(type));

        }

        protected override void OnModelUpdated(bool firstTime)
        {
            bool unlocking = isLocked && !model.Locked;
            if (unlocking)
            {
                ShowUnlockAnimation();
            }

            stateSwitch.Lock = model.Locked;
            isLocked = model.Locked;
            lockerInjector.Component.Setup(model);

            if (blockButton && button != null) {
                button.GetComponent<GestureHandlers>().Options.SetBlocked(model.Locked);
            }

            button?.SetEnabled(!model.Locked);

            // Hidden at once when unlocked without the animation; the unlock animation hides the
            // overlay itself once it has played.
            if (!unlocking)
            {
                lockerInjector.gameObject.SetActive(isLocked);
            }

            // Fires on every update, not only when the state changes.
            if (changed != null) changed(isLocked);

        }

        void ShowUnlockAnimation()
        {
            lockerInjector.Component.ShowUnlockAnimation();

        }

    }
}
