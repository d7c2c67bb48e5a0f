using Dallato.Input.Events;
using UnityEngine;

namespace Dallato.Input
{
	/// <summary>
	/// The game's touch input: a touch that hits an object goes to the gesture handlers of that
	/// object, or, when they do not consume it, of the objects above it in the hierarchy.
	/// </summary>
	public class Input
	{
		public static Input Instance { get; } = new Input();

		/// <summary>Called on the next touch, then cleared.</summary>
		public readonly OrderedDelegate OnNextTouch = new OrderedDelegate().WithMode(OrderedDelegateMode.Clear);

		/// <summary>A tap (touch down, touch up) on the object a touch hit; true when a handler consumed it.</summary>
		public bool Tap(GameObject hit)
		{
			OnNextTouch.Invoke();
			for (var current = hit.transform; current != null; current = current.parent)
			{
				var handlers = current.GetComponent<GestureHandlers>();
				if (handlers == null || handlers.Options.Blocked || !handlers.isActiveAndEnabled)
					continue;
				if (!handlers.touchDown.Invoke(new TouchDownInfo { Target = hit }) && handlers.tap.IsEmpty)
					continue;
				handlers.touchUp.Invoke(new GestureInfo { Target = hit });
				if (handlers.tap.Invoke(new TapInfo { Target = hit }))
					return true;
			}
			return false;
		}
	}
}
