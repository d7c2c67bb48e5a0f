/*
 * Passes tasks to the game's timer manager and reads the elapsed time from Unity's frame clock.
 */
using System;

namespace Assets.Code.Utils
{
	/// <summary>The game's timer, reached from anywhere.</summary>
	public static class Timer
	{
		public static float TimeFromStart => UnityEngine.Time.time;

		/// <summary>
		/// Keep the returned id to cancel the task later with RemoveTask.
		/// </summary>
		public static int AddTask(Action action, float delay, bool repeat = false)
		{
			return Game.Instance.TimerManager.AddTask(action, delay, repeat);
		}

		public static void RemoveTask(int id)
		{
			Game.Instance.TimerManager.RemoveTask(id);
		}
	}
}
