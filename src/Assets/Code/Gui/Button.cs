/*
 * Implements a pressable, toggleable button driven by gesture callbacks, plus a delegate type
 * whose + and - accept plain handlers, parameterless OrderedDelegates and other button delegates.
 * Unlock installs handlers that move the state between NORMAL and PRESSED and fire pressed,
 * released, clicked, toggled and longPressed. Lock swaps them for handlers that only report
 * disabledClicked on a tap. Every state change goes through SetState, which stores the state,
 * drives an optional ButtonStateSwitch and shows the text id for that state. Disable and Enable
 * pair the state change with Lock and Unlock.
 */
using Assets.Code.Enums;
using Assets.Code.Gui.StateSwitches;
using Assets.Code.Utils;
using Assets.Code.Utils.Logging;
using Assets.Code.View.Windows;
using Dallato;
using Dallato.Input;
using Dallato.Input.Events;
using System.Collections.Generic;
using UnityEngine;

namespace Assets.Code.Gui
{
    public class ButtonOrderedDelegate : OrderedDelegate<Button>
    {
        public static ButtonOrderedDelegate operator +(ButtonOrderedDelegate del, OrderedDelegate value)
        {
            // The handler is bound to value itself, so the matching - builds an equal delegate
            // and removes the one that was added.
            del.Add(value.InvokeForButton);
            return del;
        }
        public static ButtonOrderedDelegate operator -(ButtonOrderedDelegate del, OrderedDelegate value)
        {
            del.Remove(value.InvokeForButton);
            return del;
        }

        /// <summary>
        /// Each operator changes del itself and returns it, so x += y keeps the same delegate
        /// object.
        /// </summary>
        public static ButtonOrderedDelegate operator +(ButtonOrderedDelegate del, System.Action<Button> value)
        {
            del.Add(value);
            return del;
        }
        public static ButtonOrderedDelegate operator -(ButtonOrderedDelegate del, System.Action<Button> value)
        {
            del.Remove(value);
            return del;
        }

        public static ButtonOrderedDelegate operator +(ButtonOrderedDelegate del, OrderedDelegate<Button> value)
        {
            // Adds the other delegate's Invoke bound to that instance, so it runs whatever
            // handlers that delegate holds at call time, and the matching - builds an equal
            // delegate to remove it.
            del.Add(value.Invoke);
            return del;
        }
        public static ButtonOrderedDelegate operator -(ButtonOrderedDelegate del, OrderedDelegate<Button> value)
        {
            del.Remove(value.Invoke);
            return del;
        }
    }

    internal static class ButtonOrderedDelegateExtensions
    {
        /// <summary>
        /// Adapts a parameterless delegate to a Button handler; the button argument is ignored.
        /// </summary>
        internal static void InvokeForButton(this OrderedDelegate value, Button button)
        {
            value.Invoke();
        }
    }

	/// A widget that stores information about whether its gameobject is pressed or not.
	/// 
	/// This class doesn't handle widget's appearance as it's drawn in separate renderer, 
	/// these are handled by classes that reference this Button object.
	[ExecuteInEditMode]
	public class Button : MonoBehaviour {
		/// High-level state of the button.
		public enum ButtonState
		{
			/// <summary>
			/// The explicit numbers matter because Unity stores enum fields as integers, so
			/// renumbering changes the state of saved buttons.
			/// </summary>
			NORMAL   = 0,
			PRESSED  = 1,
			TOGGLED  = 2,
			DISABLED = 3
		};

		/// Button will send "Clicked" signal if being pressed and released
		/// over it.
		/// Clicking on a disabled button won't invoke this signal.
		public ButtonOrderedDelegate clicked = new ButtonOrderedDelegate();

		/// Button sends "Pressed" singal as soon as it has beed pressed.
		/// Clicking on a disabled button won't invoke this signal.
		public ButtonOrderedDelegate pressed = new ButtonOrderedDelegate();

        /// <summary>
        /// Fired when a pressed, non-toggle button returns to NORMAL through touch-up, move-out or
        /// SetPressed(false).
        /// </summary>
        public ButtonOrderedDelegate released = new ButtonOrderedDelegate();

		/// In the toggleable mode after being clicked a button toggles eather on or off.
		public ButtonOrderedDelegate toggled = new ButtonOrderedDelegate();

        /// <summary>
        /// Fired on every long press while unlocked, whatever the state or toggle mode.
        /// </summary>
        public ButtonOrderedDelegate longPressed = new ButtonOrderedDelegate();

        /// <summary>
        /// Fired on taps while Lock's handlers are installed.
        /// </summary>
        public ButtonOrderedDelegate disabledClicked = new ButtonOrderedDelegate();

		[SerializeField]
		private ButtonState state = ButtonState.NORMAL;

		[SerializeField]
		private bool isToggle = false;

		/// <summary>
		/// Text ids shown for NORMAL, TOGGLED and DISABLED; PRESSED keeps whatever text is already
		/// showing.
		/// </summary>
		[SerializeField]
		private string normalTextId;

		[SerializeField]
		private string toggledTextId;

		[SerializeField]
		private string disabledTextId;

        [SerializeField]
        private SoundOption clickSound;

        [SerializeField]
        private TextContent textContent;

        /// <summary>
        /// Passed to Vibration.Vibrate on every tap handled by OnButtonClicked; zero by default.
        /// </summary>
        [SerializeField]
        private long vibrationTimeMS = 0;

        [SerializeField]
        private ButtonStateSwitch buttonStateSwitch;

        /// <summary>
        /// A transparent button still reacts to touch-down but returns false from that handler.
        /// </summary>
        [SerializeField]
        private bool isTransparent = false;

        private Widget widget;

        private BoxCollider boxCollider;

        public void ChangeState(ButtonState buttonState)
        {
            SetState(buttonState);
        }

		protected virtual void Awake()
		{
			// Unlock runs first, then SetState applies the serialized state's text and switch
			// without calling Lock or Unlock.
			Unlock();
			SetState(state);
		}
		private void OnDestroy()
		{
			clicked.Destroy();
			pressed.Destroy();
			toggled.Destroy();
			longPressed.Destroy();
			disabledClicked.Destroy();
		}

		private bool OnButtonPressed(TouchDownInfo touchDownInfo)
		{
			// Only a non-toggle button in NORMAL goes to PRESSED; in any other state touch-down
			// changes nothing.
			if (state == ButtonState.NORMAL && (!IsToggle)) 
			{
				Press ();
				pressed.Invoke (this);
			}
			// True unless the button is transparent; the release handler always returns false, and
			// the tap and long-press handlers return true.
			return !isTransparent;
		}

        private bool OnLockedButtonTouch(GestureInfo gestureInfo)
        {
            return false;
        }

        public void SetPressed(bool pressed)
        {
            if (pressed)
            {
                // The handlers never read their gesture argument, so null is passed.
                OnButtonPressed(null);
            }
            else
            {
                OnButtonReleased(null);
            }
        }

        private bool OnButtonReleased(GestureInfo gestureInfo)
		{
			if (state == ButtonState.PRESSED && !IsToggle)
			{
				Release ();
				released.Invoke (this);
			}
            return false;
		}

		private bool OnButtonClicked(TapInfo tapInfo)
		{
            // A toggle button flips between TOGGLED and NORMAL and fires toggled; otherwise
            // clicked fires unless the state is DISABLED. The sound and vibration follow every tap
            // that reaches here, including one whose click is suppressed.
            if (isToggle)
            {
                Toggle ();
				toggled.Invoke (this);
			}
			else if (state != ButtonState.DISABLED)
			{
				clicked.Invoke (this);
			}
            Sound.PlaySoundEffect(clickSound.GetValue(SoundName.PRESS_BUTTON_2));
            Vibration.Vibrate(vibrationTimeMS);
            return true;
        }

        private bool OnButtonLongPressed(LongPressInfo longPressInfo)
        {
            longPressed.Invoke(this);
            return true;
        }

        private bool OnLockedButtonClicked(TapInfo tapInfo)
        {
            disabledClicked.Invoke(this);
            return true;
        }

		/// Enables or disables the button.
		public void SetEnabled (bool enabled)
		{
			if (enabled) 
			{
				Enable ();
			}
			else
			{
				Disable ();
			}
		}

		public void SetToggled(bool toggled)
		{
			// Only an actual change calls SetState; none of the toggle setters fire toggled, which
			// only a tap does.
			if (IsToggled != toggled) 
			{
				SetState(toggled ? ButtonState.TOGGLED : ButtonState.NORMAL);
			}
		}

		/// Disables the button.
		/// Clicks on disabled buttons are not signaled.
		public void Disable ()
		{
			if (state != ButtonState.DISABLED)
			{
				// Lock replaces the gesture handlers, so touches on a disabled button no longer
				// press it and taps fire disabledClicked.
				SetState (ButtonState.DISABLED);
				Lock ();
			}
		}

		/// Enables the button.
		public void Enable ()
		{
			// Acts only from DISABLED; from TOGGLED or PRESSED it does nothing.
			if (state == ButtonState.DISABLED)
			{
				SetState (ButtonState.NORMAL);
				Unlock ();
			}
		}
		private void Press()
		{
			SetState(ButtonState.PRESSED);
		}

		private void Release()
		{
			SetState(ButtonState.NORMAL);
		}

		/// Toggles the button between on and off states.
		public void Toggle()
		{
			// Any state other than TOGGLED, including PRESSED or DISABLED, becomes TOGGLED.
			if (state != ButtonState.TOGGLED)
			{
				ToggleOn();
			}
			else
			{
				ToggleOff();
			}
		}

		/// Toggles the button to on/off state depending on the boolean value.
		public virtual void SetToggle(bool on)
		{
			SetState((on)? ButtonState.TOGGLED : ButtonState.NORMAL);
		}

		/// Toggles the button to the off state.
		public virtual void ToggleOff()
		{
			SetState(ButtonState.NORMAL);
		}

		/// Toggles the button to the on state.
		public virtual void ToggleOn()
		{
			SetState(ButtonState.TOGGLED);
		}

		/// Changes button state and text.
		/// Button will show the texts depending on its state.
		private void SetState(ButtonState newState)
		{
			state = newState;
            // The switch receives every state, including PRESSED, which has no text of its own.
            if (buttonStateSwitch != null)
            {
                buttonStateSwitch.Switch(newState);
            }

            switch (newState) 
			{
            case ButtonState.NORMAL:	
                {
                        SetText(normalTextId);
                        break;
                }
            case ButtonState.TOGGLED:	
                {
                        SetText(toggledTextId);
                        break;
                }
            case ButtonState.DISABLED:
                {
                        SetText(disabledTextId);					
                        break;
                }
			}
		}

        public virtual void SetText(string text)
        {
            if (textContent != null)
            {
                textContent.Text = text;
            }
        }

        public void SetupTextPermanent(string text)
        {
            // All three ids become the same text, so later state changes keep it shown until an id
            // setter changes one of them.
            normalTextId = toggledTextId = disabledTextId = text;
            SetText(text);
        }

        public bool IsToggle
        {
            get { return isToggle; }
            internal set { isToggle = value; }
        }

        public bool IsToggled => state == ButtonState.TOGGLED;

        internal string NormalTextId
        {
            set
            {
                normalTextId = value;
                // The new id is shown at once only if the button is in the matching state;
                // otherwise it appears at the next SetState.
                if (state == ButtonState.NORMAL)
                {
                    SetText(normalTextId);
                }
            }
        }

        internal string ToggledTextId
        {
            set
            {
                toggledTextId = value;
                if (state == ButtonState.TOGGLED)
                {
                    SetText(toggledTextId);
                }
            }
        }

        internal string DisabledTextId
        {
            set
            {
                disabledTextId = value;
                if (state == ButtonState.DISABLED)
                {
                    SetText(disabledTextId);
                }
            }
        }

        internal long VibrationTimeMS
        {
            set
            {
                vibrationTimeMS = value;
            }
        }

        internal Widget Widget
        {
            get
            {
                // Unity's null check also catches a destroyed cached component, so the lookup is
                // repeated in that case.
                if (widget == null)
                {
                    widget = GetComponent<Widget>();
                }
                return widget;
            }
        }

        internal BoxCollider BoxCollider
        {
            get
            {
                if (boxCollider == null)
                {
                    boxCollider = GetComponent<BoxCollider>();
                }
                return boxCollider;
            }
        }

        /// <summary>
        /// Unity also calls a public Reset in the editor when the component is added or reset.
        /// </summary>
        public void Reset()
        {
            SetState(ButtonState.NORMAL);
        }

        public void SetupTransparent(bool isTransparent)
        {
            this.isTransparent = isTransparent;
        }

        public void Lock()
        {
            GestureHandlers gestureHandlers = Util.GetGestureHandlers(gameObject);
            // In the locked handlers, touch-down, move-out, touch-up and long press return false
            // and do nothing, while tap fires disabledClicked.
            gestureHandlers.touchDown.Set(OnLockedButtonTouch);
            gestureHandlers.moveOut.Set(OnLockedButtonTouch);
            gestureHandlers.touchUp.Set(OnLockedButtonTouch);
            gestureHandlers.tap.Set(OnLockedButtonClicked);
            gestureHandlers.longPress.Set(OnLockedButtonTouch);
        }

        public void Unlock()
        {
            GestureHandlers gestureHandlers = Util.GetGestureHandlers(gameObject);
            // Restores the active handlers; moveOut and touchUp share OnButtonReleased, so sliding
            // off a pressed button releases it.
            gestureHandlers.touchDown.Set(OnButtonPressed);
            gestureHandlers.moveOut.Set(OnButtonReleased);
            gestureHandlers.touchUp.Set(OnButtonReleased);
            gestureHandlers.tap.Set(OnButtonClicked);
            gestureHandlers.longPress.Set(OnButtonLongPressed);

        }
    }
}
