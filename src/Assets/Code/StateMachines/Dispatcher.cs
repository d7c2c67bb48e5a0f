/*
 * Keeps attach and detach actions for handlers on ordered events so they can be switched on and
 * off together. Attach runs every attach action and Detach every detach action. A registration
 * made while attached is attached at once. GameState holds two of these: Dispatcher, attached
 * while the state is resumed, and LifetimeDispatcher, attached from creation until the state ends.
 */
using System;
using System.Collections.Generic;
using Dallato;

namespace Assets.Code.StateMachines
{
	/// <summary>
	/// Handlers a state keeps on events of windows and managers: attached together and detached
	/// together, so that they only fire while the state wants them (resumed, or for its whole life).
	/// </summary>
	public class Dispatcher
	{
		/// <summary>
		/// Key attaches and Value detaches. Pairs are never removed, so registering the same
		/// handler twice attaches it twice.
		/// </summary>
		private readonly List<KeyValuePair<Action, Action>> registrations = new List<KeyValuePair<Action, Action>>();
		private bool attached;

		public Dispatcher RegisterEvent(OrderedDelegate source, Action handler, int priority = 0)
		{
			// Both closures capture the same handler, so Remove gets the same delegate that Add
			// was given.
			return Register(() => source.Add(handler, priority), () => source.Remove(handler));
		}

		public Dispatcher RegisterEvent(OrderedDelegate source, Action handler, Prioritizer.Priority priority)
		{
			return RegisterEvent(source, handler, (int)priority);
		}

		public Dispatcher RegisterEvent<T>(OrderedDelegate<T> source, Action<T> handler, int priority = 0)
		{
			return Register(() => source.Add(handler, priority), () => source.Remove(handler));
		}

		public Dispatcher RegisterEvent<T>(OrderedDelegate<T> source, Action<T> handler, Prioritizer.Priority priority)
		{
			return RegisterEvent(source, handler, (int)priority);
		}

		public Dispatcher RegisterEvent<T>(OrderedDelegate<T> source, Action handler, int priority = 0)
		{
			// The wrapper lambda is made once here and shared by both closures of the inner call,
			// so detaching removes that same wrapper.
			return RegisterEvent<T>(source, arg => handler(), priority);
		}

		public Dispatcher RegisterEvent<T1, T2>(OrderedDelegate<T1, T2> source, Action<T1, T2> handler, int priority = 0)
		{
			return Register(() => source.Add(handler, priority), () => source.Remove(handler));
		}

		public Dispatcher RegisterEvent<T1, T2>(OrderedDelegate<T1, T2> source, Action<T1, T2> handler, Prioritizer.Priority priority)
		{
			return RegisterEvent(source, handler, (int)priority);
		}

		/// <summary>The handler runs only when the condition holds at the time of the event.</summary>
		public Dispatcher RegisterEventWithCondition(OrderedDelegate source, Func<bool> condition, Action handler, int priority = 0)
		{
			// The condition is checked at each event, not at registration.
			return RegisterEvent(source, () => { if (condition()) handler(); }, priority);
		}

		private Dispatcher Register(Action attach, Action detach)
		{
			registrations.Add(new KeyValuePair<Action, Action>(attach, detach));
			// Attached at once so a late registration still fires before the next Attach.
			if (attached)
				attach();
			return this;
		}

		internal void Attach()
		{
			// The flag makes repeated Attach calls add nothing twice.
			if (attached) return;
			attached = true;
			foreach (var registration in registrations)
				registration.Key();
		}

		internal void Detach()
		{
			if (!attached) return;
			attached = false;
			foreach (var registration in registrations)
				registration.Value();
		}
	}
}
