/*
 * On resume, shows the tap-to-continue hint and starts a Zenvalor login. A timer task set to 3f
 * then lets splash screen taps retry the login if the user is still not logged in. A successful
 * login replaces this state with WaitForAssetsState; a failed one leaves it waiting for a tap.
 */
namespace Assets.Code.StateMachines.GameStateMachine
{

	public class WaitForZenvalorLogin : GameState
	{

		protected override void OnResumeState()
		{
			base.OnResumeState();
			Game.SplashScreenManager.SetActiveProgress(false);
			Game.SplashScreenManager.SetActiveHint(true);
			Game.SplashScreenManager.SetHint(Game.SplashScreenManager.TAP_TO_CONTINUE_TEXT);

			Game.ZenvalorManager.login += OnLogin;
			Game.ZenvalorManager.Login();
			Game.TimerManager.AddTask(() =>
			{
				if (!Game.ZenvalorManager.User.IsLogged)
				{
					Game.SplashScreenManager.Controller.click += OnSplashScreenClicked;
				}
			}, 3f, false);
		}

		private void OnLogin(bool success)
		{
			if (success)
			{
				ChangeStateAndRemoveMeFromHistory<WaitForAssetsState>();
			}
		}

		protected override void OnPauseState()
		{
			base.OnPauseState();

			Game.SplashScreenManager.Controller.click -= OnSplashScreenClicked;
			Game.ZenvalorManager.login -= OnLogin;
		}

		private void OnSplashScreenClicked(Gui.Button button)
		{
			if (!Game.ZenvalorManager.User.IsLogged)
			{
				Game.ZenvalorManager.Login();
			}
		}

	}
}
