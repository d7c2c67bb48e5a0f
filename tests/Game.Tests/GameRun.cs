using System;
using System.IO;
using System.Net;
using System.Net.Sockets;
using Player;
using Server;
using UnityEngine;

[assembly: Xunit.CollectionBehavior(DisableTestParallelization = true)]

namespace Game.Tests
{
	/// <summary>Runs the game as the Player does, against a server stand-in of its own on a free port.</summary>
	public sealed class GameRun : IDisposable
	{
		private readonly StringWriter output = new StringWriter();
		private readonly Shell shell;
		private readonly string prefs = Path.Combine(Path.GetTempPath(), "prefs-" + Guid.NewGuid() + ".json");

		public GameServer Server { get; }

		/// <param name="serverAnswers">False: the config points at a port where nothing listens.</param>
		/// <param name="platform">The device the game runs on (the editor by default); publisher: the publisher the build is made for (none by default).</param>
		public GameRun(bool serverAnswers = true, RuntimePlatform platform = RuntimePlatform.WindowsEditor, Assets.Code.Platform publisher = 0)
		{
			Engine.Reset();
			Debug.Enabled = false;
			Application.platform = platform;
			Assets.Code.PlatformHelper.Publisher = publisher;
			Resources.Root = ResourcesFolder();
			PlayerPrefs.FilePath = prefs;
			Server = new GameServer(serverAnswers ? 0 : FreePort());
			if (serverAnswers)
				Server.Start();
			shell = new Shell(output, Server.Port);
			shell.Boot();
		}

		/// <summary>Carries out a Player command and returns what it printed.</summary>
		public string Do(string command)
		{
			output.GetStringBuilder().Clear();
			shell.Execute(command);
			return output.ToString();
		}

		public string Screen() => Do("screen");

		/// <summary>What the game logs while the action runs: the log is on only meanwhile.</summary>
		public static string Logged(Action action)
		{
			var (log, error) = (new StringWriter(), Console.Error);
			Console.SetError(log);
			Debug.Enabled = true;
			action();
			Debug.Enabled = false;
			Console.SetError(error);
			return log.ToString();
		}

		/// <summary>Chooses the config of this run's server (saved as "local") and waits for the game to move on.</summary>
		public string Connect(float seconds = 2)
		{
			Do("tap saved/0/choose");
			Do("wait " + seconds.ToString(System.Globalization.CultureInfo.InvariantCulture));
			return Screen();
		}

		/// <summary>The game's Resources folder, found from this file's place in the repository.</summary>
		internal static string ResourcesFolder([System.Runtime.CompilerServices.CallerFilePath] string file = "")
		{
			return Path.GetFullPath(Path.Combine(Path.GetDirectoryName(file), "../../src/Assets/Resources"));
		}

		private static int FreePort()
		{
			var listener = new TcpListener(IPAddress.Loopback, 0);
			listener.Start();
			int port = ((IPEndPoint)listener.LocalEndpoint).Port;
			listener.Stop();
			return port;
		}

		public void Dispose()
		{
			Server.Dispose();
			Engine.Reset();
			File.Delete(prefs);
		}
	}
}
