// Stand-in for the engine's player: builds the scene root, starts the server stand-in on this machine
// (unless told to use another server), runs frames, and takes typed commands from standard input.
using System;
using System.IO;
using System.Linq;
using System.Reflection;
using Assets.Code.Gui;
using Assets.Code.Managers.Configs;
using StubEditorMethodAttribute = Assets.Code.Model.Proto.StubEditorMethodAttribute;
using Dallato;
using Server;
using UnityEngine;

namespace Player
{
	public static class Program
	{
		public const int DefaultPort = 7150;

		public static int Main(string[] args)
		{
			int prefs = Array.IndexOf(args, "--prefs");
			if (prefs >= 0)
				PlayerPrefs.FilePath = args[prefs + 1];
			int index = Array.IndexOf(args, "--port");
			int port = index >= 0 ? int.Parse(args[index + 1]) : DefaultPort;
			GameServer server = null;
			if (!args.Contains("--no-server"))
			{
				server = new GameServer(port);
				server.Start();
			}
			var player = new Shell(Console.Out, port);
			player.Boot();
			string line;
			while ((line = Console.In.ReadLine()) != null && player.Execute(line))
			{
			}
			server?.Dispose();
			return 0;
		}
	}

	/// <summary>Runs the game and carries out the commands: screen, tap PATH, back, wait SECONDS, stub PROCESSOR.METHOD, quit.</summary>
	public class Shell
	{
		private readonly TextWriter output;
		private readonly int port;

		public Shell(TextWriter output, int port = Program.DefaultPort)
		{
			this.output = output;
			this.port = port;
		}

		/// <summary>Builds the scene root; a server on another port than the config list's is saved among the configs as "local".</summary>
		public void Boot()
		{
			new GameObject("Game").AddComponent<Game>();
			if (port != Program.DefaultPort && !Game.Instance.ConfigManager.SavedConfigs.Any(c => c.port == port))
				Game.Instance.ConfigManager.SaveConfig(new ConfigModel { name = "local", host = "127.0.0.1", port = port });
			Engine.Run(0.5f);
		}

		/// <summary>Carries out one command; false after quit.</summary>
		public bool Execute(string line)
		{
			var parts = line.Trim().Split(new[] { ' ' }, 2);
			var argument = parts.Length > 1 ? parts[1].Trim() : "";
			switch (parts[0])
			{
				case "": break;
				case "screen": Screen(); break;
				case "tap": Tap(argument); break;
				case "back": Engine.PressKey(KeyCode.Escape); Engine.Step(); break;
				case "wait": Engine.Run(float.Parse(argument, System.Globalization.CultureInfo.InvariantCulture)); break;
				case "stub": Stub(argument); break;
				case "quit": return false;
				default: output.WriteLine("unknown command: " + parts[0]); break;
			}
			return true;
		}

		private void Screen()
		{
			output.WriteLine("states: " + string.Join(" > ", Game.Instance.GameStateMachine.States.Select(s => s.GetType().Name)));
			var window = Game.Instance.WindowManager.TopWindow;
			if (window == null)
				output.WriteLine("window: none");
			else
				Print(window.gameObject, 0);
		}

		private void Print(GameObject gameObject, int depth)
		{
			var line = new string(' ', depth * 2) + gameObject.name;
			var button = gameObject.GetComponent<Button>();
			if (button != null)
				line += State(button) == Button.ButtonState.DISABLED ? " [button, disabled]" : " [button]";
			var text = gameObject.GetComponent<TextContent>();
			if (text != null)
				line += " \"" + text.DisplayedText + "\"";
			output.WriteLine(line);
			foreach (Transform child in gameObject.transform)
				if (child.gameObject.activeSelf)
					Print(child.gameObject, depth + 1);
		}

		private static Button.ButtonState State(Button button)
		{
			return (Button.ButtonState)typeof(Button).GetField("state", BindingFlags.Instance | BindingFlags.NonPublic).GetValue(button);
		}

		private void Tap(string path)
		{
			var window = Game.Instance.WindowManager.TopWindow;
			var target = window == null ? null : window.transform.Find(path);
			if (target == null || !target.gameObject.activeInHierarchy)
			{
				output.WriteLine("tap: no object " + path);
				return;
			}
			if (!Dallato.Input.Input.Instance.Tap(target.gameObject))
				output.WriteLine("tap: nothing took the tap on " + path);
			Engine.Step();
		}

		/// <summary>Calls a [StubEditorMethod] method of a processor on the game's object, as the editor's stub window does.</summary>
		private void Stub(string name)
		{
			var dot = name.LastIndexOf('.');
			var processor = dot < 0 ? null : Game.Instance.GetComponentsInChildren<MonoBehaviour>(true).FirstOrDefault(c => c.GetType().Name == name.Substring(0, dot));
			var method = processor?.GetType().GetMethod(name.Substring(dot + 1), BindingFlags.Instance | BindingFlags.Public | BindingFlags.NonPublic);
			if (method == null || !method.IsDefined(typeof(StubEditorMethodAttribute), true))
			{
				output.WriteLine("stub: no stub method " + name);
				return;
			}
			method.Invoke(processor, null);
			Engine.Step();
		}
	}
}
