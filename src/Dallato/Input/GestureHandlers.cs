using System;
using System.Collections.Generic;
using System.Linq;
using Dallato.Input.Events;
using UnityEngine;

namespace Dallato.Input
{
	/// <summary>
	/// The handlers of one kind of gesture on an object. A handler returns true when it consumed
	/// the gesture, so that it does not pass on to the objects below.
	/// </summary>
	public class GestureHandler<TInfo> where TInfo : GestureInfo
	{
		private readonly List<Func<TInfo, bool>> handlers = new List<Func<TInfo, bool>>();

		public void Set(Func<TInfo, bool> handler)
		{
			handlers.Clear();
			handlers.Add(handler);
		}

		public void Add(Func<TInfo, bool> handler)
		{
			handlers.Add(handler);
		}

		public void Remove(Func<TInfo, bool> handler)
		{
			handlers.Remove(handler);
		}

		public bool IsEmpty => handlers.Count == 0;

		public bool Invoke(TInfo info)
		{
			bool consumed = false;
			foreach (var handler in handlers.ToList())
				consumed |= handler(info);
			return consumed;
		}
	}

	public class GestureOptions
	{
		public bool Blocked { get; private set; }

		public void SetBlocked(bool blocked)
		{
			Blocked = blocked;
		}
	}

	/// <summary>The gestures an object reacts to.</summary>
	public class GestureHandlers : MonoBehaviour
	{
		public readonly GestureHandler<TouchDownInfo> touchDown = new GestureHandler<TouchDownInfo>();
		public readonly GestureHandler<GestureInfo> moveOut = new GestureHandler<GestureInfo>();
		public readonly GestureHandler<GestureInfo> touchUp = new GestureHandler<GestureInfo>();
		public readonly GestureHandler<TapInfo> tap = new GestureHandler<TapInfo>();
		public readonly GestureHandler<LongPressInfo> longPress = new GestureHandler<LongPressInfo>();

		public GestureOptions Options { get; } = new GestureOptions();
	}
}
