/*
 * A family of window states, one per number of models. Each Setup stores its models, refreshes the
 * window through SetupWindow and returns the concrete state so that calls can chain. On every
 * later refresh, the implementation hands the stored models to the window's matching Setup. The
 * variant without a model sets up its window on start, unless it waits for an outside model.
 */
using Assets.Code.Gui;
using Assets.Code.View.Windows;

namespace Assets.Code.StateMachines
{
	/// <summary>A window state without a model: its window is set up when it starts, or, when it needs an outside model, once that is given.</summary>
	public abstract class WindowState<TState, TWindow> : BaseWindowState<TState, TWindow>
		where TState : WindowState<TState, TWindow>
		where TWindow : Window
	{
		/// <summary>
		/// A state that returns true must call NotifyExternalStateModel once its data is ready;
		/// otherwise its window is never set up.
		/// </summary>
		protected virtual bool NeedExternalStateModel => false;

		protected override void OnStartState()
		{
			base.OnStartState();
			if (!NeedExternalStateModel)
				SetupWindow();
		}

		protected void NotifyExternalStateModel()
		{
			SetupWindow();
		}
	}

	/// <summary>A window state whose window is set up with the models its Setup is given.</summary>
	public abstract class WindowState<TState, TWindow, T> : BaseWindowState<TState, TWindow>
		where TState : WindowState<TState, TWindow, T>
		where TWindow : Window, ISetupable<T>
	{
		/// <summary>
		/// Holds the last model given to Setup; every later window refresh passes this same model
		/// again.
		/// </summary>
		protected T stateModel;

		public virtual TState Setup(T model)
		{
			// Stored before SetupWindow, so the refresh reads the new model.
			stateModel = model;
			SetupWindow();
			// Returns the concrete state type, so that a caller can chain, for example
			// AddState<X>().Setup(m) followed by a member of X.
			return (TState)this;
		}

		protected override void SetupWindowImplementation()
		{
			base.SetupWindowImplementation();
			window.Setup(stateModel);
		}
	}

	/// <summary>
	/// The same pattern with two models, passed to the window in the order given.
	/// </summary>
	public abstract class WindowState<TState, TWindow, T1, T2> : BaseWindowState<TState, TWindow>
		where TState : WindowState<TState, TWindow, T1, T2>
		where TWindow : Window, ISetupable<T1, T2>
	{
		protected T1 stateModel1;
		protected T2 stateModel2;

		public virtual TState Setup(T1 data1, T2 data2)
		{
			stateModel1 = data1;
			stateModel2 = data2;
			SetupWindow();
			return (TState)this;
		}

		protected override void SetupWindowImplementation()
		{
			base.SetupWindowImplementation();
			window.Setup(stateModel1, stateModel2);
		}
	}

	/// <summary>
	/// The same pattern with three models, passed to the window in the order given.
	/// </summary>
	public abstract class WindowState<TState, TWindow, T1, T2, T3> : BaseWindowState<TState, TWindow>
		where TState : WindowState<TState, TWindow, T1, T2, T3>
		where TWindow : Window, ISetupable<T1, T2, T3>
	{
		protected T1 stateModel1;
		protected T2 stateModel2;
		protected T3 stateModel3;

		public virtual TState Setup(T1 data1, T2 data2, T3 data3)
		{
			stateModel1 = data1;
			stateModel2 = data2;
			stateModel3 = data3;
			SetupWindow();
			return (TState)this;
		}

		protected override void SetupWindowImplementation()
		{
			base.SetupWindowImplementation();
			window.Setup(stateModel1, stateModel2, stateModel3);
		}
	}

	/// <summary>
	/// The same pattern with four models, passed to the window in the order given.
	/// </summary>
	public abstract class WindowState<TState, TWindow, T1, T2, T3, T4> : BaseWindowState<TState, TWindow>
		where TState : WindowState<TState, TWindow, T1, T2, T3, T4>
		where TWindow : Window, ISetupable<T1, T2, T3, T4>
	{
		protected T1 stateModel1;
		protected T2 stateModel2;
		protected T3 stateModel3;
		protected T4 stateModel4;

		public virtual TState Setup(T1 data1, T2 data2, T3 data3, T4 data4)
		{
			stateModel1 = data1;
			stateModel2 = data2;
			stateModel3 = data3;
			stateModel4 = data4;
			SetupWindow();
			return (TState)this;
		}

		protected override void SetupWindowImplementation()
		{
			base.SetupWindowImplementation();
			window.Setup(stateModel1, stateModel2, stateModel3, stateModel4);
		}
	}
}
