using System;
using Assets.Code.Gui;
using Assets.Code.StateMachines.CoreStateMachine;

namespace Assets.Code.StateMachines
{
	/// <summary>
	/// A state shown in a window: the window opens with the state and closes with it. Closing the
	/// window (its close button, the back button, the device back key) goes back to the previous state.
	/// </summary>
	public abstract class BaseWindowState<TState, TWindow> : GameState
		where TState : BaseWindowState<TState, TWindow>
		where TWindow : Window
	{
		protected TWindow window;
		private Action<object> resultListeners;
		private object result;
		private bool hasResult;
		private bool closing;

		public event Action stateClosed;

		public TWindow Window => window;

		protected virtual bool CloseOnNativeBackButtonClicked => true;

		internal override bool IsPopup => window != null && window.Layer == WindowLayer.POPUP;

		protected override void OnCreateState()
		{
			base.OnCreateState();
			window = Game.WindowManager.OpenWindow<TWindow>();
			window.closeClicked += OnCloseButtonClicked;
			window.backClicked += OnBackButtonClicked;
		}

		protected override void OnDestroyState()
		{
			base.OnDestroyState();
			window.closeClicked -= OnCloseButtonClicked;
			window.backClicked -= OnBackButtonClicked;
			Game.WindowManager.CloseWindow(window);
			OnWindowDestroyed();
		}

		public void SetupWindow()
		{
			if (!IsActive)
				return;
			SetupWindowImplementation();
			OnWindowSetup();
		}

		protected virtual void SetupWindowImplementation()
		{
		}

		protected virtual void OnWindowSetup()
		{
		}

		protected virtual void OnWindowDestroyed()
		{
		}

		public override void OnNativeBackButtonClicked()
		{
			if (CloseOnNativeBackButtonClicked)
				OnBackButtonClicked();
		}

		protected virtual void OnBackButtonClicked()
		{
			OnCloseButtonClicked();
		}

		protected virtual void OnCloseButtonClicked()
		{
			DoCloseWindow();
		}

		protected void DoCloseWindow()
		{
			GoBackToPreviousState();
		}

		protected virtual void BeforeClose()
		{
		}

		/// <summary>Closes the state once: BeforeClose, stateClosed, the result to its listeners, then the state leaves.</summary>
		protected override void GoBackToPreviousState()
		{
			if (closing || !IsActive)
				return;
			closing = true;
			BeforeClose();
			stateClosed?.Invoke();
			if (hasResult)
				resultListeners?.Invoke(result);
			base.GoBackToPreviousState();
		}

		public TState RegisterForResult<T>(Action<T> listener)
		{
			resultListeners += value => listener((T)value);
			return (TState)this;
		}

		protected void SetResultAndRemain(object value)
		{
			result = value;
			hasResult = true;
		}

		protected void SetResult(object value)
		{
			SetResultAndRemain(value);
			GoBackToPreviousState();
		}
	}
}
