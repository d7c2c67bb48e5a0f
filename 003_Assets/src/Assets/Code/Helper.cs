using UnityEngine;

namespace Assets.Code
{
	public static class Helper
	{
		public static void OpenURL(string url)
		{
			Application.OpenURL(url);
		}

		public static void QuitApplication()
		{
			Application.Quit();
		}

		public static void GC()
		{
			System.GC.Collect();
		}
	}
}
