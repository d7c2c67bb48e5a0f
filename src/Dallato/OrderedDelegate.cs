/*
 * Keeps handlers sorted by priority and calls them from a copy, so handlers may add or remove
 * others while running. WithMode and WithThreadingMode decide whether a call empties the list, and
 * whether calls made off the main thread wait for DelegateHelper's queue. The typed subclasses add
 * Invoke and += / -= operators that change the instance in place.
 */
using System;
using System.Collections.Generic;
using System.Linq;

namespace Dallato
{
	public enum OrderedDelegateMode { Keep, Clear }

	public enum OrderedDelegateThreadingMode { AnyThread, OnlyMainThread }

	/// <summary>
	/// A list of handlers called in order of priority (highest first, then in the order they were added).
	/// </summary>
	public abstract class OrderedDelegateBase<TAction, TSelf> where TAction : Delegate where TSelf : OrderedDelegateBase<TAction, TSelf>
	{
		private struct Entry { public TAction Handler; public int Priority; }

		private readonly List<Entry> entries = new List<Entry>();
		/// <summary>
		/// Keep unless set, since it is the enum's first value; Clear empties the list on each
		/// call.
		/// </summary>
		private OrderedDelegateMode mode;
		private OrderedDelegateThreadingMode threadingMode;
		/// <summary>
		/// Once Destroy sets this, Add ignores every handler.
		/// </summary>
		private bool destroyed;

		public TSelf WithMode(OrderedDelegateMode mode) { this.mode = mode; return (TSelf)this; }

		public TSelf WithThreadingMode(OrderedDelegateThreadingMode threadingMode) { this.threadingMode = threadingMode; return (TSelf)this; }

		public int Count { get { lock (entries) return entries.Count; } }

		public void Add(TAction handler, int priority = 0)
		{
			if (handler == null || destroyed) return;
			lock (entries)
			{
				// A new entry goes before the first lower priority, so equal priorities keep their
				// adding order. With [5, 0, 0], priority 0 is appended and priority 3 lands at
				// index 1.
				int index = entries.FindIndex(e => e.Priority < priority);
				entries.Insert(index < 0 ? entries.Count : index, new Entry { Handler = handler, Priority = priority });
			}
		}

		public void Remove(TAction handler)
		{
			lock (entries)
			{
				// Only the last matching handler is removed; a separately written lambda is a
				// different delegate and does not match the one that was added.
				int index = entries.FindLastIndex(e => e.Handler.Equals(handler));
				if (index >= 0) entries.RemoveAt(index);
			}
		}

		public void Clear() { lock (entries) entries.Clear(); }

		public void Destroy() { Clear(); destroyed = true; }

		protected void InvokeAll(Action<TAction> call)
		{
			// Before ProcessQueue first runs, every thread counts as main, so nothing is queued
			// then.
			if (threadingMode == OrderedDelegateThreadingMode.OnlyMainThread && !DelegateHelper.IsMainThread)
			{
				DelegateHelper.InvokeOnMainThread(() => InvokeAll(call));
				return;
			}
			TAction[] handlers;
			lock (entries)
			{
				// Handlers run outside the lock on this copy; any changes they make take effect
				// from the next call.
				handlers = entries.Select(e => e.Handler).ToArray();
				// In Clear mode, handlers added while this call runs stay for the next one.
				if (mode == OrderedDelegateMode.Clear) entries.Clear();
			}
			foreach (var handler in handlers) call(handler);
		}
	}

	public class OrderedDelegate : OrderedDelegateBase<Action, OrderedDelegate>
	{
		public void Invoke() { InvokeAll(h => h()); }

		/// <summary>
		/// This also drops handlers added during the call.
		/// </summary>
		public void InvokeAndClear() { Invoke(); Clear(); }

		/// <summary>
		/// The Action is bound to this instance, so it calls whatever handlers are present when it
		/// runs.
		/// </summary>
		public static implicit operator Action(OrderedDelegate del) { return del.Invoke; }

		/// <summary>
		/// Changes del itself and returns it, so x += h leaves x the same object.
		/// </summary>
		public static OrderedDelegate operator +(OrderedDelegate del, Action value) { del.Add(value); return del; }
		public static OrderedDelegate operator -(OrderedDelegate del, Action value) { del.Remove(value); return del; }
		/// <summary>
		/// Adds value.Invoke; the matching - can remove it, since bound delegates to the same
		/// method and target are equal.
		/// </summary>
		public static OrderedDelegate operator +(OrderedDelegate del, OrderedDelegate value) { del.Add(value.Invoke); return del; }
		public static OrderedDelegate operator -(OrderedDelegate del, OrderedDelegate value) { del.Remove(value.Invoke); return del; }
	}

	public class OrderedDelegate<T> : OrderedDelegateBase<Action<T>, OrderedDelegate<T>>
	{
		public void Invoke(T arg) { InvokeAll(h => h(arg)); }

		public static OrderedDelegate<T> operator +(OrderedDelegate<T> del, Action<T> value) { del.Add(value); return del; }
		public static OrderedDelegate<T> operator -(OrderedDelegate<T> del, Action<T> value) { del.Remove(value); return del; }
		public static OrderedDelegate<T> operator +(OrderedDelegate<T> del, OrderedDelegate<T> value) { del.Add(value.Invoke); return del; }
		public static OrderedDelegate<T> operator -(OrderedDelegate<T> del, OrderedDelegate<T> value) { del.Remove(value.Invoke); return del; }
	}

	public class OrderedDelegate<T1, T2> : OrderedDelegateBase<Action<T1, T2>, OrderedDelegate<T1, T2>>
	{
		public void Invoke(T1 arg1, T2 arg2) { InvokeAll(h => h(arg1, arg2)); }

		public static OrderedDelegate<T1, T2> operator +(OrderedDelegate<T1, T2> del, Action<T1, T2> value) { del.Add(value); return del; }
		public static OrderedDelegate<T1, T2> operator -(OrderedDelegate<T1, T2> del, Action<T1, T2> value) { del.Remove(value); return del; }
	}

	/// <summary>
	/// Has no operators; use Add and Remove instead.
	/// </summary>
	public class OrderedDelegate<T1, T2, T3> : OrderedDelegateBase<Action<T1, T2, T3>, OrderedDelegate<T1, T2, T3>>
	{
		public void Invoke(T1 arg1, T2 arg2, T3 arg3) { InvokeAll(h => h(arg1, arg2, arg3)); }
	}
}
