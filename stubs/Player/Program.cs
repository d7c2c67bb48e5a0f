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
using Dallato.Input;
using Dallato.Input.Events;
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
			int platform = Array.IndexOf(args, "--platform");
			if (platform >= 0)
				Application.platform = Enum.Parse<RuntimePlatform>(args[platform + 1]);
			int publisher = Array.IndexOf(args, "--publisher");
			if (publisher >= 0)
				Assets.Code.PlatformHelper.Publisher = Enum.Parse<Assets.Code.Platform>(args[publisher + 1]);
			int index = Array.IndexOf(args, "--port");
			int port = index >= 0 ? int.Parse(args[index + 1]) : DefaultPort;
			GameServer server = null;
			if (!args.Contains("--no-server"))
			{
				server = new GameServer(port);
				server.Start();
			}
			int scene = Array.IndexOf(args, "--scene");
			var player = new Shell(Console.Out, port) { Scene = scene >= 0 ? args[scene + 1] : null };
			player.Boot();
			string line;
			while ((line = Console.In.ReadLine()) != null && player.Execute(line))
			{
			}
			server?.Dispose();
			return 0;
		}
	}

	/// <summary>Runs the game and carries out the commands: screen, tap PATH ("name#N": the N-th active child of that name), hold PATH SECONDS, type PATH TEXT, back, pause, resume, wait SECONDS, stub PROCESSOR.METHOD, kit ANSWER, quit.</summary>
	public class Shell
	{
		private readonly TextWriter output;
		private readonly int port;
		private Component sceneRoot;

		/// <summary>The component type (by name) of another scene's root, built from its prefab instead of the game.</summary>
		public string Scene { get; set; }

		public Shell(TextWriter output, int port = Program.DefaultPort)
		{
			this.output = output;
			this.port = port;
		}

		/// <summary>Between frames the network is given time to answer the requests that wait for a reply.</summary>
		private static void PumpNetwork()
		{
			var game = Game.Instance;
			if (game != null && game.ConnectionManager != null)
				game.ConnectionManager.WaitForReplies(2000);
		}

		/// <summary>Builds the scene root; a server on another port than the config list's is saved among the configs as "local".</summary>
		public void Boot()
		{
			Engine.BetweenFrames -= PumpNetwork;
			Engine.BetweenFrames += PumpNetwork;
			if (Scene != null)
			{
				var type = typeof(Game).Assembly.GetTypes().First(t => t.Name == Scene);
				sceneRoot = (Component)UnityEngine.Object.Instantiate((UnityEngine.Object)typeof(Resources).GetMethod("Load").MakeGenericMethod(type).Invoke(null, new object[] { Scene }));
				Engine.Run(0.5f);
				return;
			}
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
				case "hold": Hold(argument); break;
				case "type": Type(argument); break;
				case "back": Engine.PressKey(KeyCode.Escape); Engine.Step(); break;
				case "wait": Engine.Run(float.Parse(argument, System.Globalization.CultureInfo.InvariantCulture)); break;
				case "stub": Stub(argument); break;
				case "kit": Kit(argument); break;
				case "pause": Engine.Pause(true); break;
				case "resume": Engine.Pause(false); break;
				case "quit": return false;
				default: output.WriteLine("unknown command: " + parts[0]); break;
			}
			return true;
		}

		private void Screen()
		{
			if (sceneRoot != null)
			{
				Print(sceneRoot.gameObject, 0);
				return;
			}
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
			var toggle = gameObject.GetComponent<Assets.Code.Gui.StateSwitches.ToggleStateSwitch>();
			if (toggle != null)
				line += " (" + toggle.Current + ")";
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

		private GameObject Find(string command, string path)
		{
			var window = sceneRoot ?? Game.Instance.WindowManager.TopWindow;
			var target = window == null ? null : window.transform;
			foreach (var part in path.Split('/'))
			{
				var at = part.LastIndexOf('#');
				target = at < 0 ? target?.Find(part) : target?.Cast<Transform>().Where(c => c.name == part.Substring(0, at) && c.gameObject.activeSelf).ElementAtOrDefault(int.Parse(part.Substring(at + 1)));
			}
			if (target != null && target.gameObject.activeInHierarchy)
				return target.gameObject;
			output.WriteLine(command + ": no object " + path);
			return null;
		}

		private void Tap(string path)
		{
			var target = Find("tap", path);
			if (target == null)
				return;
			if (!Dallato.Input.Input.Instance.Tap(target))
				output.WriteLine("tap: nothing took the tap on " + path);
			Engine.Step();
		}

		/// <summary>Text typed into the text field at PATH, as the device keyboard does: type PATH TEXT.</summary>
		private void Type(string argument)
		{
			var space = argument.IndexOf(' ');
			var target = Find("type", space < 0 ? argument : argument.Substring(0, space));
			if (target != null)
				target.GetComponent<TextContent>().Text = space < 0 ? "" : argument.Substring(space + 1);
		}

		/// <summary>A finger held on the object: touch down on the first gesture handlers up its hierarchy that take it, frames for the seconds, touch up.</summary>
		private void Hold(string argument)
		{
			var space = argument.LastIndexOf(' ');
			var target = space < 0 ? null : Find("hold", argument.Substring(0, space));
			if (target == null)
				return;
			Dallato.Input.Input.Instance.OnNextTouch.Invoke();
			for (var current = target.transform; current != null; current = current.parent)
			{
				var handlers = current.GetComponent<GestureHandlers>();
				if (handlers == null || handlers.Options.Blocked || !handlers.isActiveAndEnabled || !handlers.touchDown.Invoke(new TouchDownInfo { Target = target }))
					continue;
				Engine.Run(float.Parse(argument.Substring(space + 1), System.Globalization.CultureInfo.InvariantCulture));
				handlers.touchUp.Invoke(new GestureInfo { Target = target });
				Engine.Step();
				return;
			}
			output.WriteLine("hold: nothing took the touch on " + argument.Substring(0, space));
		}

		/// <summary>The publisher's kit answers as it does on the device, delivered in the next frame (the engine logs what an answer throws): kit login|logout|failed [USER JSON], kit pay RESULT JSON.</summary>
		private static void Kit(string argument)
		{
			var parts = argument.Split(new[] { ' ' }, 2);
			var kit = Game.Instance.GetComponent<ZenvalorController>();
			Engine.Post(() =>
			{
				if (parts[0] == "pay")
					kit.payResult(parts[1]);
				else
					kit.loginResult(Enum.Parse<Assets.Code.Managers.ZenvalorLoginResultState>(parts[0], true), parts.Length > 1 ? parts[1] : null);
			});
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
