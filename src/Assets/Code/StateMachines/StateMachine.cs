/*
 * Keeps game states in a list used as a stack, bottom first. Every change runs inside
 * ChangeWithAnimation, which calls the before and after hooks around it and logs the resulting
 * stack. Adding a state creates it, pauses the previous top and begins the new one. Removing a
 * state ends it, and the state that is then on top is resumed only when the removed state was the
 * current one.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using UnityEngine;

namespace Assets.Code.StateMachines
{
	/// <summary>
	/// A stack of game states, the current one last. A state that is added pauses the one below it;
	/// a state that leaves resumes the one that is then on top.
	/// </summary>
	public abstract class StateMachine : MonoBehaviour
	{
		/// <summary>
		/// Bottom first, current last; CurrentState is null when the list is empty.
		/// </summary>
		private readonly List<GameState> states = new List<GameState>();

		protected Game Game => Game.Instance;

		protected virtual string Tag => "StateMachine";

		public GameState CurrentState => states.Count == 0 ? null : states[states.Count - 1];

		public IReadOnlyList<GameState> States => states;

		public virtual void OnGameStarted()
		{
		}

		/// <summary>
		/// The state is constructed at once but pushed inside ChangeWithAnimation. The order is:
		/// add to the list, Create, pause the previous top, then Begin, so the new state is already
		/// current when it begins.
		/// </summary>
		public T AddState<T>(string animation = null) where T : GameState, new()
		{
			var state = new T();
			ChangeWithAnimation(animation, () =>
			{
				var previous = CurrentState;
				states.Add(state);
				state.Create(this);
				previous?.Pause();
				state.Begin();
			});
			return state;
		}

		public T PopAndAddState<T>(string animation = null) where T : GameState, new()
		{
			// The old top is removed and ended outside ChangeWithAnimation, without resuming the
			// state below, so only the add is logged and wrapped by the hooks.
			var current = CurrentState;
			if (current != null)
			{
				states.Remove(current);
				current.End(true);
			}
			return AddState<T>(animation);
		}

		public void RemoveLastState()
		{
			RemoveState(CurrentState);
		}

		public void PopManyStates(Func<GameState, bool> until)
		{
			// Unless some state matches, nothing happens; this guarantees the loop below stops on
			// a match. With the stack A > B > C and until matching A, it ends C, then B, and
			// resumes A.
			if (!states.Any(until))
				return;
			ChangeWithAnimation(null, () =>
			{
				while (!until(CurrentState))
				{
					var top = CurrentState;
					states.Remove(top);
					top.End(true);
				}
				CurrentState.Resume();
			});
		}

		public bool HasState<T>()
		{
			return states.OfType<T>().Any();
		}

		public void CloseAllPopupStates()
		{
			// Copied to a list because RemoveState changes the list. Popups are removed top down:
			// for M > P1 > P2, P2 is ended and P1 resumed, then P1 is ended and M resumed.
			foreach (var state in states.Where(s => s.IsPopup).Reverse().ToList())
				RemoveState(state);
		}

		internal void RemoveState(GameState state)
		{
			// A null state or one no longer in the list is ignored, so a second removal of the
			// same state does nothing.
			if (state == null || !states.Contains(state))
				return;
			ChangeWithAnimation(null, () =>
			{
				// Removing a state below the top ends it without resuming anything, since the top
				// has not changed.
				bool wasCurrent = state == CurrentState;
				states.Remove(state);
				state.End(wasCurrent);
				if (wasCurrent)
					CurrentState?.Resume();
			});
		}

		internal T ReplaceState<T>(GameState state) where T : GameState, new()
		{
			// The current state goes through pop-and-add. Any other state is removed, and the new
			// state is pushed on top rather than into the removed state's place.
			if (state == CurrentState)
				return PopAndAddState<T>();
			RemoveState(state);
			return AddState<T>();
		}

		protected virtual void BeforeChangeStateAnimation()
		{
		}

		protected virtual void AfterChangeStateAnimation()
		{
		}

		private void ChangeWithAnimation(string animation, Action change)
		{
			BeforeChangeStateAnimation();
			change();
			// Logs the stack bottom to top, for example "StateMachine: A > B (fade)"; a subclass
			// may override Tag.
			Debug.Log(Tag + ": " + string.Join(" > ", states.Select(s => s.GetType().Name)) + (animation != null ? " (" + animation + ")" : ""));
			AfterChangeStateAnimation();
		}
	}
}
