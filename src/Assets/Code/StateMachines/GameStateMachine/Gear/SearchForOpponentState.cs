using Assets.Code.View.Windows;

namespace Assets.Code.StateMachines.GameStateMachine.Gear
{
	/// <summary>
	/// Waits while the server looks for an opponent and shows the one found; the choice of fish
	/// replaces it. Closing it leaves matching.
	/// </summary>
	public class SearchForOpponentState : WindowState<SearchForOpponentState, SearchForOpponentWindow>
	{
		protected override void CreateDispatcher()
		{
			base.CreateDispatcher();
			LifetimeDispatcher.RegisterEvent<string>(Game.DuelsManager.opponentFound, window.ShowOpponent);
			LifetimeDispatcher.RegisterEvent(Game.DuelsManager.fishChoiceStarted,
				() => ChangeStateAndRemoveMeFromHistory<DuelChooseFishState>().Setup(Game.DuelsManager.InitModel));
		}

		protected override void BeforeClose()
		{
			base.BeforeClose();
			Game.DuelsManager.CancelMatching();
		}
	}
}
