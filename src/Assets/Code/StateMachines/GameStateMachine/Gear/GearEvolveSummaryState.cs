using Assets.Code.View.Windows.Gear;

namespace Assets.Code.StateMachines.GameStateMachine.Gear
{
	/// <summary>The rod the last evolve made, shown with the evolve animation; finish leaves.</summary>
	public class GearEvolveSummaryState : WindowState<GearEvolveSummaryState, GearEvolveSummaryWindow>
	{
		protected override void SetupWindowImplementation()
		{
			base.SetupWindowImplementation();
			window.Setup(Game.GearManager.EvolvedRod);
			window.LockRodPanel();
			window.AnimateEvolve();
		}

		protected override void CreateDispatcher()
		{
			base.CreateDispatcher();
			Dispatcher.RegisterEvent(window.finishButtonClicked, GoBackToPreviousState);
		}
	}
}
