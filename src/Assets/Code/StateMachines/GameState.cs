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

		protected string TAG => GetType().Name;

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

		/// <summary>Starts the state; a state on top has its dispatcher attached before it starts, so that what its start sets off reaches its handlers.</summary>
		internal void Begin()
		{
			bool onTop = StateMachine.CurrentState == this;
			if (onTop)
			{
				resumed = true;
				Dispatcher.Attach();
			}
			OnStartState();
			if (onTop && resumed)
				OnResumeState();
		}

		internal void Resume()
		{
			if (resumed || !IsActive)
				return;
			resumed = true;
			Dispatcher.Attach();
			OnResumeState();
		}

		internal void Pause()
		{
			if (!resumed)
				return;
			resumed = false;
			OnPauseState();
			Dispatcher.Detach();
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

		protected void DoNothing()
		{
		}

		protected void DoNothing<T>(T value)
		{
		}
	}
}
