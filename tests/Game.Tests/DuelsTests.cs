/*
 * Drives the duel and duel-booster flows through GameRun, matching the screen dump against regular
 * expressions. Until steps game time until a pattern matches and returns the last screen without
 * asserting, so each caller asserts on the result itself. Mainscreen connects and returns the
 * server's one player. StartDuel first sets the world's duel timings, so it must run before any
 * connection. The tests check both the screen and server-side state: the player's backpack,
 * boosters, anchors and duel, and the count of each request type Received.
 */
using System.Linq;
using System.Text.RegularExpressions;
using Server;
using Xunit;

namespace Game.Tests
{
	public class DuelsTests
	{
		/// <summary>Runs the game until the screen matches: the server's pushes come when they come.</summary>
		private static string Until(GameRun run, string pattern, int seconds = 40)
		{
			// Each step is 0.25 s of game time, so the default of 40 seconds allows 160 steps.
			for (int i = 0; i < seconds * 4 && !Regex.IsMatch(run.Screen(), pattern); i++)
				run.Do("wait 0.25");
			return run.Screen();
		}

		private static World.Player Mainscreen(GameRun run)
		{
			run.Connect();
			Until(run, "duelButton");
			return run.Server.World.Players.Values.Single();
		}

		private static int Count<T>(GameRun run) => run.Server.Received.OfType<T>().Count();

		private static void OpenBooster(GameRun run)
		{
			// Waits for the booster's ready line before tapping it, since a tap earlier than that
			// does not open it.
			Until(run, "  ready");
			run.Do("tap duelBooster/button");
			Assert.Contains("3 cards: tap to reveal", Until(run, "BoosterCardsState"));
		}

		[Fact]
		public void BoosterCardsAreRevealedInTurnThenTheSummaryWhoseRodOpensItsDetails()
		{
			using var run = new GameRun();
			var player = Mainscreen(run);
			// Only the first lure is kept, so the card total can be checked simply as a sum before
			// and after opening.
			player.Backpack.lures.RemoveRange(1, player.Backpack.lures.Count - 1);
			int cards = player.Backpack.lures.Sum(l => l.amount);
			OpenBooster(run);
			run.Do("tap cardButton");
			Assert.DoesNotContain("tap to reveal", run.Screen());
			run.Do("tap cardButton");
			run.Do("tap cardButton");
			var summary = Until(run, "summary");
			Assert.DoesNotContain("cardButton", summary);
			Assert.Contains("rod [button]", summary);
			// Three reveals add exactly three cards to the backpack total.
			Assert.Equal(cards + 3, player.Backpack.lures.Sum(l => l.amount));
			run.Do("tap summary/1/upgrade");
			// Only summary row 1 carries "upgraded"; rows 0 and 2 show a bare name, and two other
			// lines follow each row.
			Assert.Matches("0 \"\\w+\"\n(.*\n){2}    1 \"\\w+ upgraded\"\n(.*\n){2}    2 \"\\w+\"\n", Until(run, "upgraded"));
			run.Do("tap summary/0/rod");
			Assert.Contains("RodDetailsState", Until(run, "RodDetailsState"));
			run.Do("back");
			run.Do("tap closeButton");
			Assert.Contains("duelButton", Until(run, "duelButton"));
		}

		[Fact]
		public void CloseAndBackFirstShowTheSummaryAndASecondPressLeaves()
		{
			using var run = new GameRun();
			Mainscreen(run);
			OpenBooster(run);
			run.Do("tap closeButton");
			Assert.Contains("summary", run.Screen());
			Assert.Contains("BoosterCardsState", run.Screen());
			run.Do("back");
			Assert.DoesNotContain("BoosterCardsState", Until(run, "duelButton"));
		}

		[Fact]
		public void DuelBoosterIsRefreshedWhenDueAndClaimingItWhenReadyGrantsIt()
		{
			using var run = new GameRun();
			var player = Mainscreen(run);
			Assert.Matches("progress \"3/3 \\d+\"", run.Screen());
			run.Do("tap duelBooster/button");
			// Tapping a booster that is not ready sends no claim. It sends a refresh instead,
			// after which the booster shows 0/3 and ready.
			Assert.Equal(0, Count<Assets.Code.Model.Proto.ClaimDuelBoosterRequest>(run));
			Assert.Contains("progress \"0/3\"", Until(run, "  ready"));
			Assert.True(Count<Assets.Code.Model.Proto.RefreshRequest>(run) > 0);
			OpenBooster(run);
			Assert.Equal(0, player.DuelBoosters);
			Assert.Equal(0, player.Anchors);
		}

		private static World.Player StartDuel(GameRun run, double opponentChooseSeconds = 3)
		{
			run.Server.World.OpponentChooseSeconds = opponentChooseSeconds;
			run.Server.World.DuelSeconds = 20;
			run.Server.World.MatchSeconds = 4;
			var player = Mainscreen(run);
			run.Do("tap duelButton");
			Assert.Contains("Searching for an opponent...", Until(run, "SearchForOpponentState"));
			return player;
		}

		[Fact]
		public void DuelFindsTheOpponentAndTheDuelScreenAndSummaryShowTheResult()
		{
			using var run = new GameRun();
			var player = StartDuel(run);
			Assert.Contains("Your opponent: Marlin Joe", Until(run, "Your opponent"));
			Until(run, "DuelChooseFishState");
			run.Do("tap fish/0/choose");
			var duel = Until(run, "DuelMainscreenState");
			Assert.Contains("Marlin Joe, level 1", duel);
			Assert.Contains("score \"0 : 0\"", duel);
			var summary = Until(run, "DuelSummaryWindowState");
			Assert.Contains("Marlin Joe won the duel", summary);
			Assert.Contains("score \"0 : 60\"", summary);
			run.Do("tap okButton");
			Until(run, "duelButton");
			// The server clears the duel on its own schedule, so the loop polls in real time for
			// up to 50 × 20 ms.
			for (int i = 0; i < 50 && player.Duel != null; i++)
				System.Threading.Thread.Sleep(20);
			Assert.Null(player.Duel);
		}

		/// <summary>The opponent chooses at once (the start comes with the choice, before the select animation ends) or late (after it).</summary>
		[Theory]
		[InlineData(0)]
		[InlineData(10)]
		public void ChosenFishStartsTheDuelOnlyAfterBothTheAnimationAndTheStartMessage(double opponentChooseSeconds)
		{
			using var run = new GameRun();
			StartDuel(run, opponentChooseSeconds);
			Until(run, "DuelChooseFishState");
			run.Do("tap fish/0/choose");
			Until(run, "chosen \"\\w");
			var duels = UnityEngine.Engine.Roots.Single(r => r.name == "Game").GetComponent<Assets.Code.Managers.DuelsManager>();
			// Allows 12 steps, 0.6 s of game time, when the opponent chooses at once. Otherwise it
			// allows 40 steps, 2 s, which is shorter than the opponent's 10 s delay, so Model must
			// still be null.
			for (int i = 0; i < (opponentChooseSeconds == 0 ? 12 : 40) && duels.Model == null; i++, System.Threading.Thread.Sleep(20))
				run.Do("wait 0.05");
			Assert.Equal(opponentChooseSeconds == 0, duels.Model != null);
			// Even when Model is already set, the choose-fish state is still on screen, so the
			// start waits for the animation.
			Assert.Contains("DuelChooseFishState", run.Screen());
			Assert.Contains("DuelMainscreenState", Until(run, "DuelMainscreenState"));
		}

		[Fact]
		public void InterruptedDuelShowsItsWindowWhoseOnlyWayOutIsOkWhichRestartsTheGame()
		{
			using var run = new GameRun();
			// Puts a bot named Quitter in the first bot slot. The duel against it ends in the
			// interrupt window.
			run.Server.World.Bots[0] = ("Quitter", 1, true);
			StartDuel(run);
			Assert.Contains("The duel was interrupted.", Until(run, "DuelInterruptWindowState"));
			// Back leaves the interrupt window open; only OK closes it.
			run.Do("back");
			Assert.Contains("DuelInterruptWindowState", run.Screen());
			run.Do("tap okButton");
			run.Do("wait 1");
			Assert.DoesNotContain("Duel", run.Screen());
		}
	}
}
