/*
 * Covers the client's startup and main screen against the test server, plus a few components
 * tested alone. Most tests build a GameRun, and some first change World flags. They then connect
 * and wait for screen text while both real and game time pass. Finally they check the screen and
 * the messages the server Received. The other tests reset the Engine and drive one piece directly:
 * radio buttons, text modifiers, the test-scene shell, or asset bundles loaded from temporary
 * files. Utilities checks helper results and the log they write. Resources.Root and the Engine are
 * static state shared between tests.
 */
using System;
using System.Collections.Generic;
using System.IO;
using System.Linq;
using System.Net.Sockets;
using System.Reflection;
using System.Threading;
using Assets.Code.Gui;
using Assets.Code.Managers;
using Assets.Code.Model;
using Assets.Code.Model.Proto;
using Dallato;
using UnityEngine;
using Xunit;
using GameObject = UnityEngine.GameObject;
using Object = UnityEngine.Object;

namespace Game.Tests
{
	public class CoreTests
	{
		/// <summary>
		/// This is the dump's first line when only the main screen state is on the stack. Home and
		/// Connect compare against it.
		/// </summary>
		private const string Main = "states: OldMainscreenWindowState\n";

		private static string WaitFor(GameRun run, string text)
		{
			var screen = run.Screen();
			// Each round sleeps 20 ms of real time and steps 0.05 s of game time. Replies come
			// over the server's TCP port rather than through frame steps. At most 200 rounds are
			// made, about 4 s of real time and 10 s of game time.
			for (int i = 0; i < 200 && !screen.Contains(text); i++, screen = run.Screen())
			{
				Thread.Sleep(20);
				run.Do("wait 0.05");
			}
			Assert.Contains(text, screen);
			return screen;
		}

		private static string Connect(GameRun run, string text = Main)
		{
			run.Connect(0.1f);
			return WaitFor(run, text);
		}

		/// <summary>Back to the main screen, past the messages its check pass opens.</summary>
		private static void Home(GameRun run)
		{
			// The check pass may open messages over the main screen, so the return is tried up to
			// five times.
			for (int i = 0; i < 5 && !run.Screen().StartsWith(Main); i++)
			{
				GameObject.Find("Game").GetComponent<Assets.Code.StateMachines.GameStateMachine.GameStateMachine>().BackToMainscreen();
				run.Do("wait 0.2");
			}
		}

		[Fact]
		public void AStaleVersionAsksToUpdateCancelRestarts()
		{
			using (var run = new GameRun())
			{
				run.Server.World.VersionCurrent = false;
				Connect(run, "states: HelloState > UpdateVersionPopupState");
				// The first message the server receives must be Hello, carrying the client's
				// version code and the Editor OS type.
				var hello = Assert.IsType<Hello>(run.Server.Received[0]);
				Assert.Equal((Assets.Code.Utils.Native.VersionCode, OperatingSystemType.Editor), (hello.versionCode, hello.osType));
				// Back does not close the update popup; the popup state must still be shown.
				Assert.Contains("UpdateVersionPopupState", run.Do("back") + run.Screen());
				run.Do("tap cancelButton");
				run.Do("wait 0.2");
				Assert.StartsWith("states: ChooseConfigState", run.Screen());
			}
		}

		[Fact]
		public void LoginAppliesPlayerContentAndTexts()
		{
			using (var run = new GameRun())
			{
				Assert.Contains("playerName \"Player1\"\n    level \"1\"", Connect(run));
				// The sleep lets the requests after login reach the server before Received is
				// read.
				Thread.Sleep(200);
				var login = run.Server.Received.OfType<LoginRequest>().Single();
				Assert.True(login.language == "en" && login.deviceInfo.screenWidth > 0);
				Assert.Contains(run.Server.Received, m => m is MyProfileRequest);
				Assert.Contains(run.Server.Received, m => m is ReportLoadingTimeRequest);
				run.Do("back");
				Assert.Contains("Leave the game?", run.Screen());
			}
		}

		[Fact]
		public void AdditionalContentAsksAfterATap()
		{
			using (var run = new GameRun())
			{
				// 3 << 20 is 3,145,728 bytes, which the dialog shows as "download 3 MB".
				run.Server.World.AdditionalContentSize = 3 << 20;
				Connect(run, "states: WaitForSplashScreenClick\n");
				run.Do("tap tapArea");
				Assert.Contains("download 3 MB", run.Screen());
				run.Do("tap cancelButton");
				Assert.StartsWith("states: WaitForSplashScreenClick\n", run.Screen());
				// Cancelling keeps the client on the splash screen before any profile request is
				// sent.
				Assert.DoesNotContain(run.Server.Received, m => m is MyProfileRequest);
				run.Do("tap tapArea");
				run.Do("tap okButton");
				WaitFor(run, Main);
			}
		}

		[Fact]
		public void ConsentIsShownAndClaimed()
		{
			using (var run = new GameRun())
			{
				run.Server.World.RodoRequired = true;
				Connect(run, "states: RodoWindowState\n");
				// Back is given first so the test shows it does not dismiss the consent window.
				run.Do("back");
				run.Do("tap acceptButton");
				WaitFor(run, Main);
				Assert.Contains(run.Server.Received, m => m is ClaimRodoRequest);
				Assert.True(run.Server.World.Players.Values.Single().RodoClaimed);
			}
		}

		[Fact]
		public void ASupersededSessionRestartsWithCachedContent()
		{
			using (var run = new GameRun())
			{
				Connect(run);
				// A second TCP client logs in with the same authId, which makes the server
				// supersede the game's session.
				using (var other = new TcpClient("127.0.0.1", run.Server.Port))
				{
					ProtoUtils.WriteMessage(other.GetStream(), new LoginRequest { authId = run.Server.World.Players.Keys.Single(), language = "en" });
					WaitFor(run, "SessionSupersededState");
				}
				run.Do("tap okButton");
				run.Do("wait 0.1");
				Connect(run);
				// After the restart, the client's login sends a model hash equal to the server's
				// content hash. The session does not create a new player.
				Assert.Equal(Server.Content.Hash, run.Server.Received.OfType<LoginRequest>().Last().modelHash);
				Assert.Single(run.Server.World.Players);
			}
		}

		[Fact]
		public void ShutdownNoticeAndReconnect()
		{
			using (var run = new GameRun())
			{
				Connect(run);
				run.Server.Push(new ServerShutdownReply());
				Assert.Contains("Server shutdown", WaitFor(run, "ServerShutdownState"));
				// Disposing the server after the shutdown notice makes the client move on to
				// reconnecting.
				run.Server.Dispose();
				WaitFor(run, "ServerShutdownState > ReconnectWithServerState");
			}
		}

		[Fact]
		public void MainScreenShowsPlayerAndButtonsReachScreens()
		{
			using (var run = new GameRun())
			{
				var screen = Connect(run);
				foreach (var text in new[] { "softCurrency \"1000\"\n    hardCurrency \"50\"", "lureName \"Bass lure\"", "rodName \"Basic rod level 1\"", "description \"Catch the fish\"" })
					Assert.Contains(text, screen);
				foreach (var pair in new[] { "startFishingButton MinigameWaitForCatchState", "duelButton SearchForOpponentState", "shopButton ShopWindowState",
					"equipmentButton GearWindowState", "cardAlbumButton CardAlbumWindowState", "clanButton/button ClanWindowState", "eventButton/button ShortEventHubState",
					"challengeButton/button ChallengeWindowState", "profileElement/button MyProfileState" })
				{
					// Each pair is "button state". The state is expected on top of the main
					// screen, and Home returns to it before the next pair.
					var parts = pair.Split(' ');
					run.Do("tap " + parts[0]);
					WaitFor(run, "states: OldMainscreenWindowState > " + parts[1]);
					Home(run);
				}
				// The first tap equips the Luck 3 buff, and the second tap removes "equipped"
				// again.
				run.Do("tap buffs0/button");
				WaitFor(run, "label \"Luck 3\"\n    equipped");
				run.Do("tap buffs0/button");
				run.Do("wait 0.5");
				Assert.DoesNotContain("equipped", run.Screen());
			}
		}

		[Fact]
		public void ServerMessagesOpenFromTheCheckPass()
		{
			using (var run = new GameRun())
			{
				Connect(run);
				run.Server.Push(new LevelUpMessage { level = 2, reward = new ClaimableReward { id = "level2" } });
				WaitFor(run, "CheckForMessagesState > LevelUpAnimationState\n");
				Home(run);
				run.Do("tap challengeButton/button");
				// This message arrives while the challenge window is open. It must not interrupt
				// that window; it opens only after back returns to the main screen's check pass.
				run.Server.Push(new LevelUpMessage { level = 3, reward = new ClaimableReward { id = "level3" } });
				Thread.Sleep(100);
				run.Do("wait 0.2");
				Assert.StartsWith("states: OldMainscreenWindowState > ChallengeWindowState\n", run.Screen());
				run.Do("back");
				WaitFor(run, "CheckForMessagesState > LevelUpAnimationState\n");
			}
		}

		[Fact]
		public void RadioButtonsSelectOne()
		{
			Engine.Reset();
			var radio = Object.Instantiate(Resources.Load<DynamicRadioButtons>("DynamicRadioButtons"));
			radio.Setup(new[] { "a", "b", "c" }, true);
			radio.Setup(new[] { "x", "y" }, true);
			// The count includes inactive buttons, since true is passed. It covers only the clones
			// made by the two Setup calls.
			Assert.Equal(3, radio.GetComponentsInChildren<Button>(true).Count(b => b.name.EndsWith("(Clone)")));
			Assert.Equal("x", radio.Selected);
			Dallato.Input.Input.Instance.Tap(radio.GetButton("y").gameObject);
			Assert.Equal(("y", false, true), (radio.Selected, radio.GetButton("x").IsToggled, radio.GetButton("y").IsToggled));
			// Setup rejects a list with repeated names.
			Assert.Throws<ArgumentException>(() => radio.Setup(new[] { "z", "z" }));
		}

		[Fact]
		public void AssetContentLoadsWhenActiveAndDropsStaleResults()
		{
			var root = Directory.CreateTempSubdirectory().FullName;
			// Every file gets ".txt" appended and holds its own path: "ui/a" becomes ui/a.txt
			// containing "ui/a". The manifest lists the bundles ui and hud.
			foreach (var file in new[] { "AssetBundleManifest", "AssetBundles/ui", "AssetBundles/hud", "ui/a", "hud/b" })
			{
				Directory.CreateDirectory(Path.GetDirectoryName(Path.Combine(root, file)));
				File.WriteAllText(Path.Combine(root, file + ".txt"), file == "AssetBundleManifest" ? "ui\nhud" : file);
			}
			using (var run = new GameRun())
			{
				Resources.Root = root;
				var assets = GameObject.Find("Game").GetComponent<AssetManager>();
				assets.LoadAssetBundleManifest();
				var text = new GameObject("text");
				text.SetActive(false);
				var content = text.AddComponent<AssetBundleTextAsset>();
				content.Setup(AssetBundleEntryModel.CreateFromAssetBundlePath("ui/a"));
				run.Do("wait 0.2");
				// While its object is inactive, Setup loads nothing, so Object stays null even
				// after game time passes.
				Assert.Null(content.Object);
				text.SetActive(true);
				content.Setup(AssetBundleEntryModel.CreateFromAssetBundlePath("hud/b"));
				var prefab = Object.Instantiate(Resources.Load<AssetBundlePrefabContent>("prefab"));
				var quad = Object.Instantiate(Resources.Load<AssetBundleQuadContent>("quad"));
				prefab.Setup(AssetBundleEntryModel.CreateFromAssetBundlePath("hud/boat"));
				quad.Setup(AssetBundleEntryModel.CreateFromAssetBundlePath("hud/lake"));
				run.Do("wait 0.2");
				Assert.Equal("hud/b", content.Object.text);
				Assert.Equal(("boat(Clone)", "prefabContent", 5, "lake"), (prefab.Object.name, prefab.Object.transform.parent.name, prefab.Object.layer, quad.Object.name));
				// Only hud is among the loaded bundles. The ui entry was asked for while inactive
				// and so was never loaded.
				Assert.Equal(new[] { "hud" }, (HashSet<string>)typeof(AssetManager).GetField("loadedBundles", BindingFlags.Instance | BindingFlags.NonPublic).GetValue(assets));
				// A failed entry asked for again loads again; without retry, the failure reaches the caller.
				var results = new List<string>();
				Action<AssetBundleEntryModel> load = model =>
				{
					content.Setup(model, () => results.Add(content.Object.text), () => results.Add("failed"));
					run.Do("wait 0.2");
				};
				var later = AssetBundleEntryModel.CreateFromAssetBundlePath("ui/c");
				// The first load of ui/c fails because ui/c.txt does not exist yet. The file is
				// written before the same entry is asked for again.
				load(later);
				File.WriteAllText(Path.Combine(root, "ui/c.txt"), "ui/c");
				load(later);
				// The private retryOnFail field is turned off through reflection before the last
				// load.
				typeof(AssetBundleObject<TextAsset>).GetField("retryOnFail", BindingFlags.Instance | BindingFlags.NonPublic).SetValue(content, false);
				load(AssetBundleEntryModel.CreateFromAssetBundlePath("hud/none"));
				Assert.Equal(new[] { "failed", "ui/c", "failed" }, results);
				Assert.Null(content.Object);
			}
			// Other tests read the shared Resources.Root, so it is put back to null here.
			Resources.Root = null;
		}

		[Fact]
		public void TextModifiers()
		{
			Engine.Reset();
			var upper = new GameObject("upper").AddComponent<TextContent>();
			upper.gameObject.AddComponent<UpperCaseTextModifier>();
			var dots = new GameObject("dots").AddComponent<TextContent>();
			dots.gameObject.AddComponent<LowerCaseTextModifier>();
			dots.gameObject.AddComponent<LoadingDotsTextModifier>();
			upper.Text = dots.Text = "Fish";
			// After 1.1 s, the lower-cased text shows two loading dots.
			Engine.Run(1.1f);
			Assert.Equal(("FISH", "fish.."), (upper.DisplayedText, dots.DisplayedText));
		}

		[Fact]
		public void TestScreenTogglesSwitches()
		{
			Engine.Reset();
			Resources.Root = GameRun.ResourcesFolder();
			var output = new StringWriter();
			var shell = new Player.Shell(output) { Scene = "testowy" };
			shell.Boot();
			foreach (var command in new[] { "tap button2", "tap button4", "tap button6", "screen", "wait 1.1", "screen" })
				shell.Execute(command);
			// These are the switch states before the wait. The next check shows iconSwitch and
			// cardSwitch turned OFF after 1.1 s.
			Assert.Contains("iconSwitch (ON)\n  messageSwtich1 (ON)\n  messageSwtich2 (OFF)\n  warnSwitch (ON)\n  holderSwitch (ON)\n  cardSwitch (ON)", output.ToString());
			Assert.Contains("iconSwitch (OFF)\n  messageSwtich1 (ON)\n  messageSwtich2 (OFF)\n  warnSwitch (ON)\n  holderSwitch (ON)\n  cardSwitch (OFF)", output.ToString());
			Engine.Reset();
		}

		[Fact]
		public void Utilities()
		{
			// Decoding and encoding again gives lower-case hex.
			Assert.Equal("00ff10", HexUtils.EncodeHex(HexUtils.DecodeHex("00FF10")));
			var log = GameRun.Logged(() =>
			{
				var map = new Dictionary<string, int> { { "a", 1 } };
				// "a" is present, so the result is 1 and nothing is logged. "b" is missing with no
				// message and gives the default 5. "c" is missing and gives 0, and "missing c" is
				// logged as an error.
				Assert.Equal((1, 5, 0), (map.GetOrDefault("a", 5, "missing a"), map.GetOrDefault("b", 5), map.GetOrDefault("c", "missing c")));
				foreach (var started in new[] { true, true, false, false })
					if (started) Profiler.OnActionStarted("load"); else Profiler.OnActionFinished("load");
			});
			// Two starts and two finishes of "load" produce one profiler line. The "\r" is removed
			// so the comparison holds for either line ending.
			Assert.Equal("[Error] missing c\n[Log] [BRARIMEX PROFILER] ACTION load took 0 seconds\n", log.Replace("\r", ""));
		}
	}
}
