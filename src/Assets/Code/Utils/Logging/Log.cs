namespace Assets.Code.Utils.Logging
{
	/// <summary>Log lines tagged with their source and the object that wrote them, also kept in the log file (LoggerManager).</summary>
	public static class Log
	{
		public static void Debug(UnityEngine.Object context, string tag, string message)
		{
			Write(Format(context, tag, message));
		}

		public static void Info(UnityEngine.Object context, string tag, string message)
		{
			Write(Format(context, tag, message));
		}

		private static void Write(string line)
		{
			UnityEngine.Debug.Log(line);
			Managers.LoggerManager.Write(line);
		}

		private static string Format(UnityEngine.Object context, string tag, string message)
		{
			return "[" + tag + "] " + (context != null ? context.name + ": " : "") + message;
		}
	}
}
