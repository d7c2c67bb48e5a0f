/*
 * Covers client flows outside fishing and events: the demo mode run from resource files,
 * server-pushed content and messages queued for the next check, inbox, profile, country choice,
 * the auto quality adapter, story quests, the locked championship and the tutorial. Do and Push
 * sleep real time so that replies and pushes reach the client before frames run. Checks read both
 * the screen and the server's World player and recorded requests.
 */
using System.IO;
using System.Linq;
using Assets.Code.Model.Proto;
using Assets.Code.Model.Proto.Content;
using Server;
using UnityEngine;
using Xunit;

namespace Game.Tests
{
	public class MiscTests
	{
		/// <summary>
		/// Tutor is the state path shown when a checked message opens the tutor window over the
		/// main screen.
		/// </summary>
		private const string Main = "states: OldMainscreenWindowState", Tutor = Main + " > CheckForMessagesState > TutorWindowState\n";

		/// <summary>Runs frames until the screen has the text.</summary>
		private static string WaitFor(GameRun run, string text)
		{
			var screen = run.Screen();
			for (int i = 0; i < 40 && !screen.Contains(text); i++)
				screen = run.Do("wait 0.5") + run.Screen();
			Assert.Contains(text, screen);
			return screen;
		}

		/// <summary>
		/// Runs every command, sleeps 100 ms, runs 2 seconds of frames and returns only the final
		/// screen, not the commands' output.
		/// </summary>
		private static string Do(GameRun run, params string[] commands)
		{
			foreach (var command in commands)
				run.Do(command);
			System.Threading.Thread.Sleep(100);
			run.Do("wait 2");
			return run.Screen();
		}

		/// <summary>A server push, given real time to arrive before the frames that take it.</summary>
		private static void Push(GameRun run, ProtoBuf.IExtensible message)
		{
			// The 300 ms sleep gives the pushed message real time to reach the client before half
			// a second of frames runs.
			run.Server.Push(message);
			System.Threading.Thread.Sleep(300);
			run.Do("wait 0.5");
		}

		private static string MainScreen(GameRun run, string state = "OldMainscreenWindowState")
		{
			run.Connect(1);
			return WaitFor(run, "states: " + state + "\n");
		}

		private static World.Player Player(GameRun run) => run.Server.World.Players.Values.Single(p => p.Session != null);

		private static int Count<T>(GameRun run) => run.Server.Received.OfType<T>().Count();

		/// <summary>
		/// Reels in half-second holds, up to 40 times, until the demo outcome shows; closing it
		/// then brings up an OkCancel popup.
		/// </summary>
		private static string DemoCatch(GameRun run)
		{
			run.Do("tap startFishingButton");
			for (int i = 0; i < 40 && !WaitFor(run, "states: DemoMainscreenWindowState > ").Contains("DemoMinigameOutcome"); i++)
				Do(run, "hold reelButton 0.5");
			run.Do("tap closeButton");
			return WaitFor(run, "OkCancelPopupState");
		}

		[Fact]
		public void TheReviewFlagRunsTheDemoFromItsFiles()
		{
			using (var run = new GameRun())
			{
				// The flag is set before connecting, so the client goes into the demo and never
				// sends a LoginRequest.
				run.Server.World.ReviewVersion = true;
				Assert.Contains("description \"Catch the fish\"", MainScreen(run, "DemoMainscreenWindowState"));
				Assert.DoesNotContain(run.Server.Received, m => m is LoginRequest);
			}
		}

		[Fact]
		public void ADemoCatchOffersTheFullGameWhichRestartsIntoIt()
		{
			using (var run = new GameRun())
			{
				run.Server.World.ReviewVersion = true;
				MainScreen(run, "DemoMainscreenWindowState");
				Assert.Contains("\"playFullGameTitle\"", DemoCatch(run));
				// Cancel keeps the demo. OK goes back to config choice, and the later login is the
				// only one sent.
				Assert.StartsWith("states: DemoMainscreenWindowState\n", Do(run, "tap cancelButton"));
				DemoCatch(run);
				run.Do("tap okButton");
				WaitFor(run, "ChooseConfigState");
				MainScreen(run);
				Assert.Equal(1, Count<LoginRequest>(run));
			}
		}

		[Fact]
		public void AMissingDemoFileKeepsTheDemoWaiting()
		{
			// Copies the resources into a temp folder, skipping every path that contains
			// "ClaimRodo" or "Prefabs".
			var root = Path.Combine(Path.GetTempPath(), "resources-" + System.Guid.NewGuid());
			Directory.CreateDirectory(root + "/demo");
			foreach (var file in Directory.GetFiles(Resources.Root, "*", SearchOption.AllDirectories).Where(f => !f.Contains("ClaimRodo") && !f.Contains("Prefabs")))
			{
				Directory.CreateDirectory(Path.GetDirectoryName(root + file.Substring(Resources.Root.Length)));
				File.Copy(file, root + file.Substring(Resources.Root.Length));
			}
			try
			{
				using (var run = new GameRun())
				{
					// Resources.Root is switched after the GameRun constructor has set it, so the
					// demo loads from the copied folder.
					Resources.Root = root;
					run.Server.World.ReviewVersion = true;
					run.Connect(1);
					Assert.StartsWith("states: DemoState", Do(run, "wait 5"));
					Assert.False(UnityEngine.GameObject.Find("Game").GetComponent<Assets.Code.Managers.DemoManager>().Processor.IsReady);
				}
			}
			finally
			{
				// Cleared in finally so that a failed run does not leave the temp folder in use.
				Resources.Root = null;
				Directory.Delete(root, true);
			}
		}

		[Fact]
		public void NewContentFromTheStubShowsAtTheNextCheckAndReloadsAndAForcedOneRestartsAtOnce()
		{
			using (var run = new GameRun())
			{
				MainScreen(run);
				// The stub call produces the new content popup at the next check, and OK restarts
				// to config choice.
				Assert.Contains("OkPopupState\nOkPopup\n  title \"New content\"", Do(run, "stub StubNewContentProcessor.GenerateNewContentMessage"));
				run.Do("tap okButton");
				WaitFor(run, "states: ChooseConfigState");
				MainScreen(run);
				// A forced restart skips the popup and goes straight to config choice.
				Push(run, new NewContentNotificationMessage { isRestartForced = true });
				WaitFor(run, "states: ChooseConfigState");
			}
		}

		[Fact]
		public void APushedMessageWaitsForTheNextCheckAndEachResumeShowsOne()
		{
			using (var run = new GameRun())
			{
				MainScreen(run);
				run.Do("tap profileElement/button");
				// Both pushes arrive while the profile is open, so neither shows until leaving it.
				// Each "back" then shows one, first the name change and then the player changes.
				Push(run, new NameChangePossibilityUpdate());
				Push(run, new ShowPlayerChangesMessage { gearLevel = 2, reward = Player(run).Reward(new RewardProto { hardCurrency = 10 }) });
				Assert.StartsWith(Main + " > MyProfileState\n", Do(run));
				Assert.StartsWith(Main + " > CheckForMessagesState > SetPlayerNameState\n", Do(run, "back"));
				Assert.Contains("ShowPlayerChangesState\nShowPlayerChangesWindow\n  hcText \"10\"\n  levelElement\n    element\n      levelText \"2\"", Do(run, "back"));
				// The first close still leaves ShowPlayerChangesState on screen; the main screen
				// returns only after the next frames run.
				Assert.Contains("ShowPlayerChangesState", run.Do("tap closeButton/button") + run.Screen());
				Assert.StartsWith(Main + "\n", Do(run));
			}
		}

		[Fact]
		public void TheInboxListsTheServerMessagesAndTellsTheServer()
		{
			using (var run = new GameRun())
			{
				MainScreen(run);
				Assert.Contains("InboxState\nInboxWindow\n  messages\n    welcome\n      title \"Welcome!\"\n      text \"Good luck on the water.\"", Do(run, "tap profileElement/button", "tap inboxButton"));
				// Opening the inbox sends exactly one InboxOpenedRequest and clears the unread
				// count on the server.
				Assert.Equal(1, Count<InboxOpenedRequest>(run));
				Assert.Equal(0, Player(run).UnreadInbox);
			}
		}

		[Fact]
		public void TheProfileClaimsAnAchievementAndChoosesALanguage()
		{
			using (var run = new GameRun())
			{
				MainScreen(run);
				var screen = Do(run, "tap profileElement/button");
				Assert.Contains("playerName \"Player1\"\n  playerLevel \"1\"\n  achievementsCount \"1\"", screen);
				Assert.Contains("    achievement_welcome \"Welcome aboard\"\n      claim [button]", screen);
				screen = Do(run, "tap achievements/achievement_welcome/claim");
				Assert.DoesNotContain("achievement_welcome", screen);
				// Claiming the welcome achievement leaves 55 hard currency on the server.
				Assert.Equal(55, Player(run).Resource(ResourceTypeEnumProto.HARD_CURRENCY).amount);
				Do(run, "tap settingsPanel/languageButton");
				// Picking a language opens the reload window and stores "pl" under the language
				// key in PlayerPrefs.
				Assert.StartsWith(Main + " > MyProfileState > ChooseLanguageWindowState > ReloadWindowState", Do(run, "tap languages/pl"));
				Assert.Equal("pl", PlayerPrefs.GetString("language"));
			}
		}

		[Fact]
		public void ChoosingACountryReturnsItAndBackingOutKeepsTheGivenOne()
		{
			using (var run = new GameRun())
			{
				MainScreen(run);
				run.Do("tap clanButton/button");
				WaitFor(run, "ClanWindowState");
				Do(run, "tap noClan/countryButton");
				// Backing out of the country list keeps the empty country; choosing DE puts it in
				// the settings.
				Assert.Contains("createSettings \"avatar_pike  Open 0\"", Do(run, "back"));
				Do(run, "tap noClan/countryButton");
				Assert.Contains("createSettings \"avatar_pike DE Open 0\"", Do(run, "tap countries/DE"));
			}
		}

		[Theory]
		[InlineData(10, 3)]
		[InlineData(30, 5)]
		public void TheAutoQualityAdapterSettlesWithinTheLevelsOfItsVariant(int fps, int level)
		{
			using (var run = new GameRun())
			{
				// A fixed frame step of 1/fps makes the game see that frame rate: 10 fps settles
				// at quality level 3 and 30 fps at level 5. A result of -1 means no level was
				// saved.
				Engine.FrameStep = 1f / fps;
				MainScreen(run);
				Do(run, "wait 10");
				Assert.Equal(level, PlayerPrefs.GetInt("qualityLevel", -1));
			}
		}

		[Fact]
		public void TheMainScreenClaimsACompletedStoryQuestAndForceFinishingShowsTheTutorAndTheReward()
		{
			using (var run = new GameRun())
			{
				Assert.Contains("progress \"0/1\"", MainScreen(run));
				// The pushed completion shows the tutor. After "back" the quest is confirmed once
				// and the next quest shows 0/3.
				Push(run, Player(run).CompleteStoryQuest());
				var screen = Do(run);
				Assert.StartsWith(Tutor, screen);
				Assert.Contains("tutorText \"Well done, quest complete!\"", screen);
				run.Do("back");
				WaitFor(run, "progress \"0/3\"");
				Assert.Equal(1, Count<ConfirmStoryQuestRequest>(run));
				Assert.StartsWith(Tutor, Do(run, "tap forceFinishQuestButton"));
				// Force-finishing brings the tutor back and leaves 1200 soft currency.
				Assert.Equal(1200, Player(run).Resource(ResourceTypeEnumProto.SOFT_CURRENCY).amount);
				Assert.Contains("progress \"0/5\"", Do(run, "back"));
			}
		}

		[Theory]
		[InlineData(false)]
		[InlineData(true)]
		public void TheLockedChampionshipHintsItsLevelUntilTheLevelOrTheServerUnlocksIt(bool message)
		{
			using (var run = new GameRun())
			{
				var screen = MainScreen(run);
				Assert.Contains("championshipButton\n    button [button, disabled]", screen);
				Assert.Contains("levelText \"5\"", screen);
				// The disabled button itself takes no tap; only the locker component shows the
				// level hint.
				Assert.Contains("nothing took the tap", run.Do("tap championshipButton/button"));
				run.Do("tap championshipButton/button/lockerInjector/component");
				Assert.Contains("text \"Championships unlock at level 5\"", run.Screen());
				// Records the ranking requests sent so far, since unlocking must add exactly one.
				int asked = Count<ChampionshipRankingRequest>(run);
				if (!message)
					Player(run).Level = 5;
				// Unlocks either by a feature message or by pushing player info at level 5. The
				// locker animator is on screen right after the push and gone after the next
				// frames.
				Push(run, message ? new UnlockedFeatureMessage { feature = LockedFeatureType.CHAMPIONSHIP } : Player(run).ToPlayerInfo());
				Assert.Contains("lockerInjector\n        component\n          animator", run.Screen());
				screen = Do(run);
				Assert.Contains("championshipButton\n    button [button]\n", screen);
				Assert.DoesNotContain("lockerInjector\n        component", screen);
				Assert.Equal(asked + 1, Count<ChampionshipRankingRequest>(run));
			}
		}

		[Fact]
		public void TheTutorAdvancesOnePerTapIgnoresTheBackKeyDuringTheTutorialWhichTheFirstBoosterOpenedEnds()
		{
			using (var run = new GameRun())
			{
				MainScreen(run);
				// Marking the tutorial unfinished and pushing the player info puts the client back
				// into the tutorial, where "back" does nothing on the main screen.
				Player(run).TutorialFinished = false;
				Push(run, Player(run).ToPlayerInfo());
				Assert.StartsWith(Main + "\n", Do(run, "back"));
				Do(run, "tap forceFinishQuestButton");
				var screen = Do(run, "back");
				Assert.StartsWith(Tutor, screen);
				Assert.Contains("tutorText \"Well done, quest complete!\"", screen);
				Assert.Contains("skipButtonStateSwitch (OFF)\n", screen);
				Assert.DoesNotContain("skipButton\n", screen);
				// Each tap on the blende button moves the tutor one text on; the second tap
				// returns to the main screen.
				Assert.Contains("tutorText \"A new quest is waiting.\"", Do(run, "tap blendeButtonInjector/button"));
				Assert.StartsWith(Main + "\n", Do(run, "tap blendeButtonInjector/button"));
				Assert.Contains("\n  tutorial\n", Do(run, "tap startFishingButton"));
				Do(run, "tap cancelButton");
				WaitFor(run, "    ready\n");
				// Opening the first booster and closing it twice ends the tutorial, so the next
				// cast shows no tutorial and the server flags it finished.
				Assert.Contains("BoosterCardsState", Do(run, "tap duelBooster/button"));
				Do(run, "tap closeButton", "tap closeButton");
				Assert.DoesNotContain("\n  tutorial\n", Do(run, "tap startFishingButton"));
				Assert.True(Player(run).TutorialFinished);
				Do(run, "tap cancelButton");
				// After the tutorial, "back" closes the profile again.
				Assert.StartsWith(Main + " > MyProfileState\n", Do(run, "tap profileElement/button"));
				Assert.StartsWith(Main + "\n", Do(run, "back"));
			}
		}
	}
}
