using System.Collections.Generic;
using System.IO;
using UnityEngine;

namespace Assets.Code.Managers
{
	public partial class LoggerManager : AbstractGameManager
	{
		/// <summary>The log files the game has written on this device.</summary>
		public ICollection<string> LogFilePaths => Directory.GetFiles(Application.persistentDataPath, "*.log");
	}
}
