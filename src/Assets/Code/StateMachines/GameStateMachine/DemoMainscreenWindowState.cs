/*
 * Demo main screen. It replaces the base blocking actions with one hint step and, each time a
 * fishing outcome window closes, offers the full game. Accepting restarts the game; declining
 * registers the outcome listener again, so the offer returns after the next outcome.
 */
using Assets.Code.StateMachines.CoreStateMachine;
using Assets.Code.View.Windows;

namespace Assets.Code.StateMachines.GameStateMachine
{
	public class DemoMainscreenWindowState : BaseMainscreenWindowState<DemoMainscreenWindowState, DemoMainscreenWindow>
	{
		private string PLAY_FULL_GAME_TITLE = "playFullGameTitle";
		private string PLAY_FULL_GAME_DESCRIPTION = "playFullGameDescription";

		private string TOAST_MESSAGE = "catchYourFirstFish";
		private int TOAST_DURATION = 3;
		private int TOAST_DELAY = 3;

		protected override void OnCreateState()
		{
			base.OnCreateState();
			// Clear removes the base class's blocking actions, so the first-fish hint is the only
			// one that runs.
			blockingActions.Clear();
			blockingActions.Add(ShowCatchFirstFishHint);
			Game.FishingManager.RegisterOnOutcomeWindowClosedListener(OnOutcomeWindowClosed);
		}

		private void OnOutcomeWindowClosed()
		{
			ChangeState<OkCancelPopupState>().Setup(PLAY_FULL_GAME_TITLE, PLAY_FULL_GAME_DESCRIPTION, OnPlayFullGameWindowClosed);
		}

		private bool ShowCatchFirstFishHint()
		{
			// The hint shows once. It appears after TOAST_DELAY through the timer and the flag is
			// cleared, so later calls hide it.
			var result = Game.DemoManager.ShowHint;
			if (result)
			{
				Game.TimerManager.AddTask(() =>
				{
					if (this != null)
					{
						window.ShowCatchYourFirstFish(true);
					}
				}, TOAST_DELAY);
				Game.DemoManager.ShowHint = false;
				return result;
			}
			window.ShowCatchYourFirstFish(false);
			return result;
		}

		private void OnPlayFullGameWindowClosed(bool success)
		{
			// The saved preference is the opposite of accepting, so declining keeps demo mode
			// active.
			Game.DemoManager.SaveActivateDemoPreference(!success);
			if (success)
				Game.Restart("play full game");
			else
				Game.FishingManager.RegisterOnOutcomeWindowClosedListener(OnOutcomeWindowClosed);
		}
	}
}
