/*
 * Plays the fishing minigame through the client (casting, the bite, the reel fight, outcomes, paid
 * restarts, cancelling and the how-to-play window) and checks both the printed screen and the
 * requests the server recorded. Bite takes a connected client to the waiting fish, and Fight reels
 * until the outcome screen. Changes to the server's player are made under the World lock before
 * the step that needs them.
 */
using System.Linq;
using Assets.Code.Model.Proto;
using Assets.Code.Model.Proto.Content;
using Assets.Code.StateMachines.GameStateMachine;
using Assets.Code.View.Windows;
using Server;
using Xunit;
using GameObject = UnityEngine.GameObject;
using Resources = UnityEngine.Resources;

namespace Game.Tests
{
	public class FishingTests
	{
		/// <summary>Waits in half seconds until the screen shows the text.</summary>
		private static string Until(GameRun run, string text, int steps = 30)
		{
			var screen = run.Screen();
			for (int i = 0; i < steps && !screen.Contains(text); i++)
			{
				run.Do("wait 0.5");
				screen = run.Screen();
			}
			Assert.Contains(text, screen);
			return screen;
		}

		/// <summary>
		/// Single with no filter assumes the World holds exactly one player.
		/// </summary>
		private static World.Player Player(GameRun run) => run.Server.World.Players.Values.Single();

		/// <summary>From the main screen to the live catch, the fish waiting for the first reel.</summary>
		private static void Bite(GameRun run)
		{
			Until(run, "startFishingButton [button]");
			run.Do("tap startFishingButton");
			Until(run, "status \"WAIT_FOR_ACTION\"");
		}

		/// <summary>Reels while the line is not too tight, so that the fish is hit every second and the line holds.</summary>
		private static string Fight(GameRun run)
		{
			var screen = run.Screen();
			// Runs up to 60 rounds. Each round waits half a second while tensionTooHigh shows, or
			// holds the reel for half a second otherwise. The printed output is kept with the new
			// screen, and the loop ends once reelButton is gone.
			for (int i = 0; i < 60 && screen.Contains("reelButton"); i++)
				screen = run.Do(screen.Contains("tensionTooHigh") ? "wait 0.5" : "hold reelButton 0.5") + run.Screen();
			return Until(run, "states: OldMainscreenWindowState > MinigameOutcomeState");
		}

		[Fact]
		public void StartingFishingCastsAndTheBiteStartsTheLiveCatch()
		{
			using (var run = new GameRun())
			{
				run.Connect(4);
				Until(run, "startFishingButton [button]");
				run.Do("tap startFishingButton");
				var screen = Until(run, "sonarReleaseButton [button]");
				// While the game waits for a bite it shows the equipped lure's name.
				Assert.Contains("> MinigameWaitForCatchState\nMinigameWaitForCatchWindow\n  lure \"Bass lure\"", screen);
				Assert.Contains("status \"WAIT_FOR_ACTION\"", Until(run, "states: OldMainscreenWindowState > MinigameState"));
				Assert.Single(run.Server.Received.OfType<StartFishingRequest>());
			}
		}

		[Fact]
		public void ReelingTightensTheLineAndHitsTheFishAndHoldingItAtTheMaximumBreaksIt()
		{
			using (var run = new GameRun())
			{
				run.Connect(4);
				Bite(run);
				// Holding for 1.5 seconds starts the fight and raises the tension to the flagged
				// level.
				run.Do("hold reelButton 1.5");
				var screen = run.Screen();
				Assert.Contains("status \"FIGHT\"", screen);
				Assert.Contains("tensionTooHigh", screen);
				// Splits the fishHp line "current / max" into its two numbers. The next line
				// demands at least 200 taken off, so a maximum of 1000 needs a current value of
				// 800 or less.
				var hp = screen.Split('\n').Single(l => l.Contains("fishHp \"")).Split('"')[1].Split(" / ");
				Assert.True(int.Parse(hp[0]) <= int.Parse(hp[1]) - 200);
				// Four more seconds of holding ends in PULL_OUT and then the failed outcome,
				// reported to the server as FAILURE.
				run.Do("hold reelButton 4");
				Assert.Contains("status \"PULL_OUT\"", run.Screen());
				Until(run, "> MinigameOutcomeFailedState");
				Assert.Equal(FinishFishingRequest.FishingResult.FAILURE, run.Server.Received.OfType<FinishFishingRequest>().Single().result);
			}
		}

		[Fact]
		public void ACatchShowsTheFishAndItsRewardsAndGivesThemToThePlayer()
		{
			using (var run = new GameRun())
			{
				run.Connect(4);
				Until(run, "startFishingButton [button]");
				lock (run.Server.World)
					Player(run).Backpack.lures.Single(l => l.id == "bass_lure").cap = new FishingCap { limit = 1 };
				Bite(run);
				run.Do("hold reelButton 0.5");
				run.Do("wait 1");
				Assert.Contains("tension \"30% / 50%\"", run.Screen());
				var screen = Fight(run);
				var p = Player(run);
				// The player's only record key names the caught fish, which is looked up in
				// content to get its translated name.
				var fish = Content.Model.fishes.Single(f => f.id == p.Records.Keys.Single());
				Assert.Contains("fish \"" + Content.Texts()[fish.translationId] + "\"", screen);
				Assert.Contains("weight \"" + p.Records[fish.id].ToString("0.00") + "\"", screen);
				Assert.Contains("badges \"WORLD_RECORD\"", screen);
				Assert.Equal(1, p.CaughtFishAmount);
				// The soft currency on screen must equal the server's amount minus 1000.
				Assert.Contains("softCurrency \"" + (p.Resource(ResourceTypeEnumProto.SOFT_CURRENCY).amount - 1000) + "\"", screen);
				run.Do("tap screenshotButton");
				run.Do("wait 0.2");
				Assert.Contains("> MinigameOutcomeShareState\nMinigameOutcomeShareWindow\n  screenshot \"Screenshot\"", run.Screen());
				run.Do("tap shareButton");
				run.Do("tap howToGetBiggerFishButton");
				Assert.Contains("MinigameOutcomeState > HowToGetBiggerFishWindowState", run.Screen());
				run.Do("tap closeButton");
				run.Do("tap closeButton");
				// After both closes the fishing button is shown disabled and no minigame state
				// remains.
				screen = Until(run, "startFishingButton [button, disabled]");
				Assert.DoesNotContain("Minigame", screen);
			}
		}

		[Fact]
		public void AFailedCatchOffersARestartAtItsPriceAndTheShopWithoutTheResources()
		{
			using (var run = new GameRun())
			{
				run.Connect(4);
				Until(run, "startFishingButton [button]");
				lock (run.Server.World)
					Player(run).Resource(ResourceTypeEnumProto.HARD_CURRENCY).amount = 5;
				Bite(run);
				run.Do("hold reelButton 6");
				Assert.Contains("restartPrice \"5 HARD_CURRENCY\"", Until(run, "> MinigameOutcomeFailedState"));
				run.Do("tap restartButton");
				Until(run, "status \"WAIT_FOR_ACTION\"");
				Assert.Equal(0, Player(run).Resource(ResourceTypeEnumProto.HARD_CURRENCY).amount);
				Assert.Equal(ResourceTypeEnumProto.HARD_CURRENCY, run.Server.Received.OfType<RestartFishingRequest>().Single().resourceType);
				run.Do("hold reelButton 6");
				Until(run, "> MinigameOutcomeFailedState");
				run.Do("tap restartButton");
				Assert.Contains("> BuyHardCurrencyState", run.Screen());
				Assert.Single(run.Server.Received.OfType<RestartFishingRequest>());
			}
		}

		[Fact]
		public void OkOnAFailedCatchAndCancellingTheCastGoBackToTheMainScreenWithoutACatch()
		{
			using (var run = new GameRun())
			{
				run.Connect(4);
				Bite(run);
				run.Do("hold reelButton 6");
				Until(run, "> MinigameOutcomeFailedState");
				run.Do("tap okButton");
				Until(run, "states: OldMainscreenWindowState\n");
				run.Do("tap startFishingButton");
				Until(run, "MinigameWaitForCatchWindow");
				run.Do("tap cancelButton");
				Until(run, "states: OldMainscreenWindowState\n");
				run.Do("wait 0.5");
				// Cancelling the cast is reported as CANCELED and leaves no catch and no hooked
				// fish on the server.
				Assert.Equal(FinishFishingRequest.FishingResult.CANCELED, run.Server.Received.OfType<FinishFishingRequest>().Last().result);
				Assert.Equal(0, Player(run).CaughtFishAmount);
				Assert.Null(Player(run).Hooked);
				// Clearing the lure and pushing the player info makes the client reload its
				// equipment. The loop then runs up to 30 tenths of a second, sleeping briefly each
				// time, while IsEquipmentLoaded is still true.
				lock (run.Server.World)
					Player(run).Equipment.lureId = null;
				run.Server.Push(Player(run).ToPlayerInfo());
				var equipment = GameObject.Find("Game").GetComponent<Assets.Code.Managers.EquipmentManager>();
				for (int i = 0; i < 30 && equipment.IsEquipmentLoaded; i++, System.Threading.Thread.Sleep(20))
					run.Do("wait 0.1");
				// Two taps on the fishing button leave the main screen as it was.
				run.Do("tap startFishingButton");
				run.Do("tap startFishingButton");
				Assert.Contains("states: OldMainscreenWindowState\n", run.Screen());
				// Picking a fish from the card album opens the wait window on top of the album.
				run.Do("tap cardAlbumButton");
				run.Do("tap fish/bass");
				Assert.Contains("states: OldMainscreenWindowState > CardAlbumWindowState > MinigameWaitForCatchState\n", Until(run, "MinigameWaitForCatchWindow"));
			}
		}

		[Fact]
		public void HowToPlayShowsTheLiveHandAndReelTensionPanel()
		{
			using (var run = new GameRun())
			{
				run.Connect(4);
				Until(run, "startFishingButton [button]");
				// The state is added straight to the GameStateMachine rather than through any
				// button.
				GameObject.Find("Game").GetComponent<GameStateMachine>().AddState<HowToPlayWindowState>();
				Assert.Contains("> HowToPlayWindowState\nHowToPlayWindow\n  hands\n    hold\n  reelTensionPanel (ON)", run.Screen());
			}
		}
	}
}
