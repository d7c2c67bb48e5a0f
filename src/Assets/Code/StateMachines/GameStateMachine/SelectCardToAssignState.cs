using System;
using Assets.Code.Model.Player;
using Assets.Code.StateMachines.GameStateMachine.Gear.NewGear;
using Assets.Code.View.Windows.Gear.NewGear;

namespace Assets.Code.StateMachines.GameStateMachine
{
	/// <summary>
	/// Choosing a lure of the fishery to force onto a rod, or freeing the rod of its forced lures;
	/// update is raised after either changed the rods.
	/// </summary>
	public class SelectCardToAssignState : WindowState<SelectCardToAssignState, SelectCardToAssignWindow, SelectCardToAssignState.Model>
	{
		public class Model
		{
			public FisheryModel Fishery;
			public RodModel Rod;
		}

		public event Action update;

		protected override void CreateDispatcher()
		{
			base.CreateDispatcher();
			Dispatcher.RegisterEvent<LureModel>(window.lureSelected, OnLureSelected);
			Dispatcher.RegisterEvent(window.unassignClicked, OnUnassignClicked);
		}

		private void OnLureSelected(LureModel lure)
		{
			Game.GearManager.ForceAssignLureToRod(stateModel.Rod, lure, () =>
			{
				update?.Invoke();
				GoBackToPreviousState();
			});
		}

		private void OnUnassignClicked()
		{
			ChangeState<GearUnassignLuresState>().Setup(stateModel.Rod).unassigned += () =>
			{
				update?.Invoke();
				SetupWindow();
			};
		}
	}
}
