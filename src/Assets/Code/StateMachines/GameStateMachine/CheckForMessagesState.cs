/*
 * Shows queued asynchronous messages matching a predicate. Each check dequeues the next match and
 * adds a MessageState for it. When none is returned, it removes the last state. Checks run on
 * Setup and on every resume, but only after Setup has stored the predicate.
 */
using System;
using Assets.Code.Model;

namespace Assets.Code.StateMachines.GameStateMachine
{
	public class CheckForMessagesState : GameState
	{
		bool wasSetup;
		private Predicate<AsynchronousMessage> predicate;

		protected override void OnResumeState()
		{
			base.OnResumeState();
			CheckIfRewardsAreWaiting();
		}

		public void Setup(Predicate<AsynchronousMessage> predicate)
		{
			this.predicate = predicate;
			wasSetup = true;
			CheckIfRewardsAreWaiting();
		}

		protected virtual void CheckIfRewardsAreWaiting()
		{
			if (!wasSetup) return;

			var message = Game.MessagesManager.DequeueMessage(predicate);
			if (message != null)
			{
				Game.GameStateMachine.AddState<MessageState>().ShowAsynchronousMessage(message);
			}
			else
			{
				Game.GameStateMachine.RemoveLastState();
			}
		}
	}
}
