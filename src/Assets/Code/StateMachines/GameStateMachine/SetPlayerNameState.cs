/*
 * Sends a typed name to the server and leaves only once the reply accepts it. An empty name or a
 * rejection keeps the window open and shows that the name was rejected.
 */
using Assets.Code.Model.Messages;
using Assets.Code.Model.Proto;
using Assets.Code.View.Windows;

namespace Assets.Code.StateMachines.GameStateMachine
{
	/// <summary>Asks the server for the typed name; the window stays until the server accepts one.</summary>
	public class SetPlayerNameState : WindowState<SetPlayerNameState, SetPlayerNameWindow, ChangeNameMessage>
	{
		protected override void CreateDispatcher()
		{
			base.CreateDispatcher();
			Dispatcher.RegisterEvent<string>(window.nameConfirmed, OnNameConfirmed);
		}

		private void OnNameConfirmed(string name)
		{
			// Empty or null names are rejected locally, and no request is sent.
			if (string.IsNullOrEmpty(name))
			{
				window.ShowNameRejected();
				return;
			}
			Game.ConnectionManager.SendDataAndRegister<NameChangeRequest, NameChangeReply>(new NameChangeRequest { name = name }, reply =>
			{
				// The reply may arrive after the state has left; in that case nothing is done.
				if (!IsActive)
					return;
				if (reply.accepted)
					GoBackToPreviousState();
				else
					window.ShowNameRejected();
			});
		}
	}
}
