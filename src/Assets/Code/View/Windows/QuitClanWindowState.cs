/*
 * Turns the quit-clan window's confirmation into onConfirm, which is raised only after the window
 * state has been left.
 */
using System;
using Assets.Code.Model.Clans;
using Assets.Code.StateMachines;

namespace Assets.Code.View.Windows
{
	public class QuitClanWindowState : WindowState<QuitClanWindowState, QuitClanWindow, ClanModel>
	{
		public event Action onConfirm;

		protected override void CreateDispatcher()
		{
			base.CreateDispatcher();
			Dispatcher.RegisterEvent(window.confirmed, () =>
			{
				// Leaving first means onConfirm listeners run with the previous state already
				// back.
				GoBackToPreviousState();
				onConfirm?.Invoke();
			});
		}
	}
}
