using System;
using Assets.Code.Model.Player;
using Assets.Code.View.Windows.Gear.NewGear;

namespace Assets.Code.StateMachines.GameStateMachine.Gear.NewGear
{
	/// <summary>Confirms freeing a rod of the lures forced onto it; unassigned is raised once they are.</summary>
	public class GearUnassignLuresState : WindowState<GearUnassignLuresState, GearUnassignLuresWindow, RodModel>
	{
		public event Action unassigned;

		protected override void CreateDispatcher()
		{
			base.CreateDispatcher();
			Dispatcher.RegisterEvent(window.confirmClicked, () => Game.GearManager.UnassignForcedLures(stateModel, () =>
			{
				unassigned?.Invoke();
				GoBackToPreviousState();
			}));
		}
	}
}
