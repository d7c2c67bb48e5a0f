using System.Collections.Generic;
using System.Linq;
using Assets.Code.Gui;
using Assets.Code.View.Elements.Mainscreen.Gear;
using Assets.Code.View.Windows;

namespace Assets.Code.StateMachines
{
	/// <summary>A window state that builds its window's model itself, when it starts.</summary>
	public abstract class AdvancedWindowState<TState, TWindow, TWindowModel> : BaseWindowState<TState, TWindow>
		where TState : AdvancedWindowState<TState, TWindow, TWindowModel>
		where TWindow : Window, ISetupable<TWindowModel>
	{
		protected abstract TWindowModel ConvertStateModelToWindowModel();

		protected override void OnStartState()
		{
			base.OnStartState();
			SetupWindow();
		}

		protected override void SetupWindowImplementation()
		{
			base.SetupWindowImplementation();
			window.Setup(ConvertStateModelToWindowModel());
		}
	}

	/// <summary>A window state that turns the model its Setup is given into its window's model.</summary>
	public abstract class AdvancedWindowState<TState, TWindow, TStateModel, TWindowModel> : BaseWindowState<TState, TWindow>
		where TState : AdvancedWindowState<TState, TWindow, TStateModel, TWindowModel>
		where TWindow : Window, ISetupable<TWindowModel>
	{
		protected TStateModel stateModel;

		public virtual TState Setup(TStateModel model)
		{
			stateModel = model;
			SetupWindow();
			return (TState)this;
		}

		protected abstract TWindowModel ConvertStateModelToWindowModel(TStateModel model);

		private readonly List<Substate> substates = new List<Substate>();

		/// <summary>The substates driving parts of the window, made once the window exists.</summary>
		protected virtual IEnumerable<Substate> CreateSubstates()
		{
			return Enumerable.Empty<Substate>();
		}

		/// <summary>Sets up the substate of the part shown, after the window.</summary>
		protected virtual void SetupCurrentSubstate()
		{
		}

		protected override void OnCreateState()
		{
			base.OnCreateState();
			substates.AddRange(CreateSubstates());
		}

		protected override void OnResumeState()
		{
			base.OnResumeState();
			substates.ForEach(substate => substate.Resume());
		}

		protected override void OnPauseState()
		{
			substates.ForEach(substate => substate.Pause());
			base.OnPauseState();
		}

		protected override void OnDestroyState()
		{
			substates.ForEach(substate => substate.End(false));
			base.OnDestroyState();
		}

		protected override void SetupWindowImplementation()
		{
			base.SetupWindowImplementation();
			window.Setup(ConvertStateModelToWindowModel(stateModel));
			SetupCurrentSubstate();
		}
	}
}
