/*
 * Opens a toast window with the lockit text and schedules a one-off timer task that closes it,
 * after two seconds by default.
 */
using Assets.Code.View.Windows;

namespace Assets.Code.Managers
{
	/// <summary>Shows short messages that close by themselves.</summary>
	public class ToastManager : AbstractGameManager
	{
		private const float DEFAULT_DURATION = 2f;

		public void ShowToast(string lockitId, float duration = DEFAULT_DURATION)
		{
			var toast = Game.WindowManager.OpenWindow<ToastWindow>();
			toast.Setup(lockitId);
			Game.TimerManager.AddTask(() => Game.WindowManager.CloseWindow(toast), duration);
		}
	}
}
