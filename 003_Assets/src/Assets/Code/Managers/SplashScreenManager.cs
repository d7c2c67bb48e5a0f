using Assets.Code.View.Windows;

namespace Assets.Code.Managers
{
	/// <summary>Shows the splash screen from the start of the game until the main screen replaces it.</summary>
	public class SplashScreenManager : AbstractGameManager
	{
		public readonly string TAP_TO_CONTINUE_TEXT = "tap_to_continue";

		public SplashScreenController Controller { get; private set; }

		public override void OnCreated()
		{
			base.OnCreated();
			Controller = Game.WindowManager.OpenWindow<SplashScreenController>();
		}

		public void ShowSplashScreen()
		{
			Controller.gameObject.SetActive(true);
		}

		public void HideSplashScreen()
		{
			Controller.gameObject.SetActive(false);
		}

		public void RemoveSplashScreen()
		{
			Game.WindowManager.CloseWindow(Controller);
		}

		public void SetActiveProgress(bool active)
		{
			Controller.SetActiveProgress(active);
		}

		public void SetActiveHint(bool active)
		{
			Controller.SetActiveHint(active);
		}

		public void SetHint(string lockitId)
		{
			Controller.SetHint(lockitId);
		}
	}
}
