namespace Assets.Code.StateMachines
{
	/// <summary>
	/// A state of a StateMachine, with hooks for each step of its life: created, started, resumed
	/// (on top), paused (covered), stopped and destroyed (removed).
	/// </summary>
	public abstract class GameState
	{
		private bool resumed;

		protected Game Game => Game.Instance;

		public StateMachine StateMachine { get; private set; }

		protected Dispatcher Dispatcher { get; private set; }

		protected Dispatcher LifetimeDispatcher { get; private set; }

		public bool IsActive { get; private set; }

		internal virtual bool IsPopup => false;

		internal void Create(StateMachine stateMachine)
		{
			StateMachine = stateMachine;
			IsActive = true;
			Dispatcher = new Dispatcher();
			LifetimeDispatcher = new Dispatcher();
			OnCreateState();
			CreateDispatcher();
			LifetimeDispatcher.Attach();
		}

		internal void Begin()
		{
			OnStartState();
			if (IsActive && StateMachine.CurrentState == this)
				Resume();
		}

		internal void Resume()
		{
			if (resumed || !IsActive)
				return;
			resumed = true;
			OnResumeState();
			Dispatcher.Attach();
		}

		internal void Pause()
		{
			if (!resumed)
				return;
			resumed = false;
			Dispatcher.Detach();
			OnPauseState();
		}

		internal void End(bool pause)
		{
			if (pause)
				Pause();
			IsActive = false;
			OnStopState();
			LifetimeDispatcher.Detach();
			OnDestroyState();
		}

		protected virtual void OnCreateState()
		{
		}

		protected virtual void CreateDispatcher()
		{
		}

		protected virtual void OnStartState()
		{
		}

		protected virtual void OnResumeState()
		{
		}

		protected virtual void OnPauseState()
		{
		}

		protected virtual void OnStopState()
		{
		}

		protected virtual void OnDestroyState()
		{
		}

		public virtual void OnNativeBackButtonClicked()
		{
		}

		protected T ChangeState<T>() where T : GameState, new()
		{
			return StateMachine.AddState<T>();
		}

		protected T ChangeStateAndRemoveMeFromHistory<T>() where T : GameState, new()
		{
			return StateMachine.ReplaceState<T>(this);
		}

		protected virtual void GoBackToPreviousState()
		{
			StateMachine.RemoveState(this);
		}
	}
}
