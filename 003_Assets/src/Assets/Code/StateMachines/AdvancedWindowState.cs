using Assets.Code.Gui;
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

		protected override void SetupWindowImplementation()
		{
			base.SetupWindowImplementation();
			window.Setup(ConvertStateModelToWindowModel(stateModel));
		}
	}
}
