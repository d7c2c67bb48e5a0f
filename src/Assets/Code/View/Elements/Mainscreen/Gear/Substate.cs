using System;
using Assets.Code.Gui;
using Assets.Code.StateMachines;

namespace Assets.Code.View.Elements.Mainscreen.Gear
{
	/// <summary>
	/// A part of a window state that drives one panel of its window. It lives as long as its parent
	/// and on the parent's state machine, so it opens states above its parent; the parent resumes,
	/// pauses and ends it with itself (GameState's Resume, Pause and End).
	/// </summary>
	public abstract class Substate : GameState
	{
		private GameState parent;
		private Action setupParentWindow;

		protected void Attach<TState, TWindow>(BaseWindowState<TState, TWindow> parent)
			where TState : BaseWindowState<TState, TWindow>
			where TWindow : Window
		{
			this.parent = parent;
			setupParentWindow = parent.SetupWindow;
			Create(parent.StateMachine);
		}

		protected T GetParentAs<T>() where T : GameState
		{
			return (T)parent;
		}

		/// <summary>Sets the parent's whole window up again, this substate's panel with it.</summary>
		public void SetupWindow()
		{
			setupParentWindow();
		}

		protected override void CreateDispatcher()
		{
			base.CreateDispatcher();
			RegisterEvents();
		}

		internal virtual void RegisterEvents()
		{
		}

		protected override void OnResumeState()
		{
			base.OnResumeState();
			OnResumeSubstate();
		}

		internal virtual void OnResumeSubstate()
		{
		}
	}
}
