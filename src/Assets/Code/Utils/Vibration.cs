using UnityEngine;

namespace Assets.Code.Utils
{
	public static class Vibration
	{
		/// <summary>Vibrates the device; a time of 0 or less does nothing.</summary>
		public static void Vibrate(long milliseconds)
		{
			if (milliseconds > 0)
				Handheld.Vibrate();
		}
	}
}
