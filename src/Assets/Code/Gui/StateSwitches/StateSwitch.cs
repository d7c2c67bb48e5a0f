using UnityEngine;

namespace Assets.Code.Gui.StateSwitches
{
	/// <summary>Shows one look of a widget per state: the child named after the current state is the active one.</summary>
	public abstract class StateSwitch<TState> : MonoBehaviour
	{
		public TState Current { get; private set; }

		public void Switch(TState state)
		{
			Current = state;
			foreach (Transform child in transform)
				child.gameObject.SetActive(child.name == state.ToString());
		}
	}

	public class ButtonStateSwitch : StateSwitch<Button.ButtonState>
	{
	}

	public class ToggleStateSwitch : StateSwitch<ToggleStateSwitch.State>
	{
		public enum State { OFF, ON }

		public void Switch(bool on)
		{
			Switch(on ? State.ON : State.OFF);
		}
	}
}
