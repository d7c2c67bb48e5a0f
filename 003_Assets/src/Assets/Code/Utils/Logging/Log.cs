namespace Assets.Code.Utils.Logging
{
	/// <summary>Log lines tagged with their source and the object that wrote them.</summary>
	public static class Log
	{
		public static void Debug(UnityEngine.Object context, string tag, string message)
		{
			UnityEngine.Debug.Log(Format(context, tag, message));
		}

		public static void Info(UnityEngine.Object context, string tag, string message)
		{
			UnityEngine.Debug.Log(Format(context, tag, message));
		}

		private static string Format(UnityEngine.Object context, string tag, string message)
		{
			return "[" + tag + "] " + (context != null ? context.name + ": " : "") + message;
		}
	}
}
