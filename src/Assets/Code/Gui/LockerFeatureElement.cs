/*
 * Drives the lock overlay: Setup shows the feature's unlock level, a tap opens a hint bubble, and
 * the unlock animation deactivates the overlay after a timer. Setup must run before any tap,
 * because Show reads the model. The timer task id is kept so OnDestroy can remove a pending
 * deactivation.
 */
using System;
using Assets.Code.Enums;
using Assets.Code.Gui.StateSwitches;
using Assets.Code.Managers.LockFeature;
using Assets.Code.Utils;
using Assets.Code.View.Tutorial;
using Dallato;
using Dallato.Input;
using Dallato.Input.Events;
using UnityEngine;

namespace Assets.Code.Gui
{
    public class LockerFeatureElement : MonoBehaviour
    {

        [SerializeField] private Animator animator;
        [SerializeField] private TextContent levelText;
        [SerializeField] private Assets.Code.Gui.TemplatedInjectors.TooltipElementInjector hintBubble;

        private LockFeatureModel model;

        /// <summary>
        /// Holds only the latest task; a second unlock call overwrites the earlier id.
        /// </summary>
        private int timerTaskId;

        private void Awake()
        {
            gameObject.GetGestureHandlers().tap.Add(Show);
        }

        void OnDestroy()
        {
            Timer.RemoveTask(timerTaskId);
        }

        internal void ShowUnlockAnimation()
        {
            animator.SetTrigger("unlock");
            // The overlay hides itself after the delay 2f, which lets LockFeatureElement skip
            // hiding it directly.
            timerTaskId = Timer.AddTask(()=>gameObject.SetActive(false),2f);

        }

        public void Setup(LockFeatureModel model)
        {
            this.model = model;
            levelText.Text = model.UnlockLevel.ToString();

        }

        private bool Show(TapInfo ti)
        {
            // The hint text is used as a format string, with the unlock level filling {0}; the
            // bubble side comes from the element's position.
            hintBubble.Component.SetupModels(string.Format(Lockit.GetLockit(model.Hint),model.UnlockLevel.ToString()),Convert(TutorialElementHelper.AutoChoosePosition(gameObject)));                
            hintBubble.Component.Show();
            Sound.PlaySoundEffect(SoundName.PRESS_BUTTON_2);
            return true;
        }

        /// <summary>
        /// Corner positions flip both axes (LeftBottom gives RIGHT_TOP), middle positions flip one,
        /// and the four side positions map to LEFT or RIGHT as listed; any other value throws
        /// ArgumentException.
        /// </summary>
        private HintBubbleStateSwitch.State Convert(PositionMode mode)
        {
            switch (mode)
            {
                case PositionMode.LeftBottom:
                    return HintBubbleStateSwitch.State.RIGHT_TOP;
                case PositionMode.RightBottom:
                    return HintBubbleStateSwitch.State.LEFT_TOP;
                case PositionMode.LeftTop:
                    return HintBubbleStateSwitch.State.RIGHT_BOTTOM;
                case PositionMode.RightTop:
                    return HintBubbleStateSwitch.State.LEFT_BOTTOM;
                case PositionMode.MiddleTop:
                    return HintBubbleStateSwitch.State.BOTTOM;
                case PositionMode.MiddleBottom:
                    return HintBubbleStateSwitch.State.TOP;
                case PositionMode.MiddleLeft:
                    return HintBubbleStateSwitch.State.RIGHT;
                case PositionMode.MiddleRight:
                    return HintBubbleStateSwitch.State.LEFT;
                case PositionMode.LeftBottomSide:
                    return HintBubbleStateSwitch.State.LEFT;
                case PositionMode.RightBottomSide:
                    return HintBubbleStateSwitch.State.LEFT;
                case PositionMode.LeftTopSide:
                    return HintBubbleStateSwitch.State.RIGHT;
                case PositionMode.RightTopSide:
                    return HintBubbleStateSwitch.State.RIGHT;
                default:
                    throw new ArgumentException();
            }
        }
    }
}
