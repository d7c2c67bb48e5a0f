/*
 * Message check that does nothing until the state has been paused at least once. DoChangeState
 * switches to another state while removing this one from history.
 */
using Assets.Code.Managers;

namespace Assets.Code.StateMachines.GameStateMachine
{
	public class ChangeStateAndCheckForMessages : CheckForMessagesState
	{
		bool wasPaused;

		public T DoChangeState<T>() where T : GameState, new()
		{
			return ChangeStateAndRemoveMeFromHistory<T>();
		}

		protected override void OnPauseState()
		{
			base.OnPauseState();
			wasPaused = true;
		}

		/// <summary>
		/// wasPaused is never reset, so after the first pause every resume and Setup runs the base
		/// check.
		/// </summary>
		protected override void CheckIfRewardsAreWaiting()
		{
			if (wasPaused)
				base.CheckIfRewardsAreWaiting();
		}
	}
}
