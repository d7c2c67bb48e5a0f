using Assets.Code.View.Elements.Gear.NewGear;

namespace Assets.Code.StateMachines.GameStateMachine.Gear.NewGear
{
	public class GearEvolveDetailsState : WindowState<GearEvolveDetailsState, GearEvolveDetailsWindow, GearEvolveDetailsWindow.Model>
	{
		protected override void CreateDispatcher()
		{
			base.CreateDispatcher();
			Dispatcher.RegisterEvent(window.upgradeButtonClicked, OnUpgradeButtonClicked);
		}

		private void OnUpgradeButtonClicked()
		{
			Game.GearManager.EvolveRod(stateModel.RodToEvolve, stateModel.ResourceRods, OnEvolved);
		}

		private void OnEvolved()
		{
			// The summary replaces this state, and closing it returns to the screen before this
			// one.
			ChangeState<GearEvolveSummaryState>().stateClosed += GoBackToPreviousState;
		}
	}
}
