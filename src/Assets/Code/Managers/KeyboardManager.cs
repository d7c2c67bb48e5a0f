/*
 * Keeps one delegate per key and, each frame, invokes the delegate of every key that went down
 * during that frame.
 */
using System.Collections.Generic;
using Dallato;
using UnityEngine;

namespace Assets.Code.Managers
{
	/// <summary>Raises a key's delegate on each frame the key goes down.</summary>
	public class KeyboardManager : AbstractGameManager
	{
		private readonly Dictionary<KeyCode, OrderedDelegate> keys = new Dictionary<KeyCode, OrderedDelegate>();

		/// <summary>
		/// The delegate is created on the first request for a key, so repeated calls share it and
		/// its listeners.
		/// </summary>
		public OrderedDelegate onClicked(KeyCode key)
		{
			OrderedDelegate clicked;
			if (!keys.TryGetValue(key, out clicked))
				keys[key] = clicked = new OrderedDelegate();
			return clicked;
		}

		private void Update()
		{
			foreach (var key in keys)
				if (Input.GetKeyDown(key.Key))
					key.Value.Invoke();
		}
	}
}
