using System;
using Assets.Code.View.Windows;
using Dallato;

namespace Assets.Code.Managers
{
	/// <summary>Shows the splash screen from the start of the game until the main screen replaces it.</summary>
	public class SplashScreenManager : AbstractGameManager
	{
		public readonly string TAP_TO_CONTINUE_TEXT = "tap_to_continue";

		private readonly OrderedDelegate loadingComplete = new OrderedDelegate().WithMode(OrderedDelegateMode.Clear);
		private float progress;

		public SplashScreenController Controller { get; private set; }

		/// <summary>The loading progress shown, 0 to 1; reaching 1 completes the loading.</summary>
		public float Progress
		{
			set
			{
				progress = Math.Min(1f, value);
				Controller.SetProgress(progress);
				if (progress >= 1f)
					loadingComplete.Invoke();
			}
		}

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

		/// <summary>Calls the action once loading is complete: at once when it already is.</summary>
		public void RegisterOnLoadingComplete(Action onComplete)
		{
			if (progress >= 1f)
				onComplete();
			else
				loadingComplete.Add(onComplete);
		}

		public void SetHint(string lockitId)
		{
			Controller.SetHint(lockitId);
		}
	}
}
