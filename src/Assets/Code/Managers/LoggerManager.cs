using System.Collections.Generic;
using System.IO;
using UnityEngine;

namespace Assets.Code.Managers
{
	/// <summary>Keeps the game's log in a file on the device, started afresh by each run of the application; feedback and crash mail attach it.</summary>
	public class LoggerManager : AbstractGameManager
	{
		private static bool started;

		/// <summary>The log files the game has written on this device.</summary>
		public ICollection<string> LogFilePaths => Directory.GetFiles(Application.persistentDataPath, "*.log");

		public static void Write(string line)
		{
			var mode = started ? FileMode.Append : FileMode.Create;
			started = true;
			using (var writer = new StreamWriter(new FileStream(Path.Combine(Application.persistentDataPath, "game.log"), mode, FileAccess.Write, FileShare.ReadWrite)))
				writer.WriteLine(line);
		}
	}
}
