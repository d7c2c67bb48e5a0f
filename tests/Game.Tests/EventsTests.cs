/*
 * Drives the game client through its event features (challenge, championship, event hub, short
 * events and clan events) against the GameServer that GameRun starts, mixing UI commands with
 * direct changes to the server's World. Until and OpenHub poll the printed screen text, Me and
 * Event fetch server-side records, and Catch feeds a catch into the World and pushes every message
 * it yields to the client. Waits are counted in frames run by "wait" commands, so a check that
 * never comes true fails through Assert.Contains once the step budget runs out.
 */
using System.Linq;
using Assets.Code.Gui.StateSwitches;
using Assets.Code.Model.Proto;
using Assets.Code.View.Windows;
using Server;
using Xunit;

namespace Game.Tests
{
	public class EventsTests
	{
		/// <summary>
		/// Looks at the screen, then runs half a second of frames between looks until the text
		/// shows or the steps run out. The default 40 steps allow 20 seconds of game time, and the
		/// final Assert.Contains fails the test on the last screen seen.
		/// </summary>
		private static string Until(GameRun run, string text, int steps = 40)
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
		/// Single throws unless exactly one player has a session, so this only works after the
		/// client has logged in.
		/// </summary>
		private static World.Player Me(GameRun run) => run.Server.World.Players.Values.Single(p => p.Session != null);

		/// <summary>
		/// Single throws if the World holds no event with this id, or more than one.
		/// </summary>
		private static World.Event Event(GameRun run, string id) => run.Server.World.Events.Single(e => e.Id == id);

		/// <summary>
		/// Connect runs four seconds of frames, and the enabled fishing button marks the main
		/// screen as ready. Only then, if asked, is the player joined to the World's first clan as
		/// a member.
		/// </summary>
		private static GameRun Start(bool clan = false)
		{
			var run = new GameRun();
			run.Connect(4);
			Until(run, "startFishingButton [button]");
			if (clan)
				lock (run.Server.World)
					run.Server.World.Join(Me(run), run.Server.World.Clans[0], ClanRole.MEMBER);
			return run;
		}

		/// <summary>A catch of the challenge's fish, its updates pushed as the fishing handler sends them.</summary>
		private static void Catch(GameRun run, int points)
		{
			// Caught returns the messages the catch produces and each is pushed in turn; the half
			// second of frames afterwards lets the client take them in before the next check.
			lock (run.Server.World)
				run.Server.World.Caught(Me(run), Content.ChallengeFish.id, points, "big").ForEach(run.Server.Push);
			run.Do("wait 0.5");
		}

		/// <summary>
		/// With details given (an entry index such as "0"), it also taps that entry's details
		/// button and returns the tap output joined with the screen. The wait text ends in
		/// "EventWindowState\n", so it matches both the short event window and the clan event
		/// window.
		/// </summary>
		private static string OpenHub(GameRun run, string details = null)
		{
			run.Do("tap eventButton/button");
			var screen = Until(run, "> ShortEventHubState\n");
			return details == null ? screen : run.Do("tap virtualGroup/" + details + "/detailsButton") + Until(run, "EventWindowState\n");
		}

		[Fact]
		public void TheChallengeShowsStandingsAndPushedScoresAndClaimsItsRewardOnceOver()
		{
			using (var run = Start())
			{
				// The 400-point catch comes before the challenge window opens, so the standings
				// already hold a score when they first show.
				Catch(run, 400);
				run.Do("tap challengeButton/button");
				Until(run, "statusText \"JOINED 3 400 ");
				Assert.Contains("3 \"3 Player1 400 0 sc 50 hc\"", Until(run, "recordText \"400"));
				Assert.Contains("buyBundleButton [button]", run.Screen());
				// A second catch of 200 brings the total to 400 + 200 = 600, which the window
				// shows without being reopened.
				Catch(run, 200);
				Until(run, " 600 0:");
				// Setting ChallengeEnd three seconds past World.Now ends the challenge within the
				// wait budget; the client then claims the reward and opens the booster cards.
				run.Server.World.ChallengeEnd = (float)World.Now + 3;
				Until(run, "> BoosterCardsState\n");
				// Exactly one claim request must have been sent, however many frames ran after the
				// end.
				Assert.Single(run.Server.Received.OfType<ChallengeRewardClaimRequest>());
				Assert.Contains(run.Server.Received, r => r is ClaimRewardPartRequest);
			}
		}

		[Fact]
		public void AChallengeEndedWithoutAScoreClosesItsWindowAndGivesNothing()
		{
			using (var run = Start())
			{
				run.Do("tap challengeButton/button");
				// With no catch the status shows "-" and 0 instead of a rank and points.
				Assert.Contains("statusText \"JOINED - 0 ", Until(run, "> ChallengeWindowState\n"));
				run.Server.World.ChallengeEnd = (float)World.Now + 1;
				var screen = Until(run, "states: OldMainscreenWindowState\n");
				// Polls up to 20 half-second steps until the main screen no longer shows the
				// challenge button.
				for (int i = 0; i < 20 && screen.Contains("challengeButton\n    button"); i++)
					screen = run.Do("wait 0.5") + run.Screen();
				Assert.DoesNotContain("challengeButton\n    button", screen);
				Assert.Empty(run.Server.Received.OfType<ChallengeRewardClaimRequest>());
			}
		}

		[Fact]
		public void TheChampionshipSwitchesStandingsRefreshesAtItsEndAndItsRewardAndPromotionFollow()
		{
			using (var run = Start())
			{
				// The points and the championship end are set straight on the server.
				// ChampionshipLength takes World.Now plus 8, so the championship runs out partway
				// through the test.
				Me(run).ChampionshipPoints = 400;
				run.Server.World.ChampionshipLength = (float)World.Now + 8;
				run.Server.Push(new UnlockedFeatureMessage { feature = LockedFeatureType.CHAMPIONSHIP });
				Until(run, "championshipButton\n    button [button]\n");
				run.Do("tap championshipButton/button");
				// The first tap opens a tutor window, and "back" dismisses it to reveal the
				// standings.
				Until(run, "> TutorWindowState\n");
				run.Do("back");
				Assert.Contains("infoText \"ACTIVE league_bronze", Until(run, "3 \"3 Player1 400 <\""));
				// Once the end passes, the refreshed standings show the silver league as active,
				// and previousButton goes back to the finished bronze one.
				Until(run, "infoText \"ACTIVE league_silver");
				run.Do("tap previousButton");
				Assert.Contains("3 \"3 Player1 400 <\"", Until(run, "infoText \"FINISHED league_bronze"));
				run.Do("tap rewardsButton");
				Assert.Contains("2 \"2-3 0 sc 50 hc\"", Until(run, "> ChampionshipRewardsWindowState\n"));
				run.Do("back");
				// Leaving the rewards and championship windows brings up the gratification screen
				// and then the promotion window.
				run.Do("back");
				Until(run, "> ChampionshipGratificationState\n");
				run.Do("back");
				Assert.Contains("leagueText \"Silver league\"", Until(run, "> ChampionshipPromotionWindowState\n"));
				Assert.Contains(run.Server.Received, r => r is ClaimRewardPartRequest);
			}
		}

		[Fact]
		public void TheEventHubListsRunningEventsFirstOpensTheirWindowsAndSaysWhenThereIsNone()
		{
			using (var run = Start(clan: true))
			{
				// The clan's events are new to the game since its last refresh: the first tap only takes note of them.
				run.Do("tap eventButton/button");
				// Only 4 steps are allowed here, so the first tap must leave the bare main screen
				// in place rather than open the hub.
				Assert.StartsWith("states: OldMainscreenWindowState\n", Until(run, "states: OldMainscreenWindowState\n", 4));
				var screen = OpenHub(run);
				// Checks the order of the three event titles by their positions in the screen
				// text.
				Assert.True(screen.IndexOf("\"Spring catch\"") < screen.IndexOf("\"Clan cup\"") && screen.IndexOf("\"Clan cup\"") < screen.IndexOf("\"Night fishing\""));
				Assert.Contains("> ShortEventWindowState\n", OpenHub(run, "0").Replace("> ShortEventHubState > ", "> "));
				run.Do("back");
				run.Do("back");
				lock (run.Server.World)
				{
					// With every event cleared and the player out of the clan, the hub has nothing
					// to list.
					run.Server.World.Events.Clear();
					run.Server.World.Leave(Me(run));
				}
				// Only the text before the first "shortEventPrefab" is checked, which is the whole
				// screen if none is shown.
				Assert.DoesNotContain("detailsButton", OpenHub(run).Split("shortEventPrefab")[0]);
				// Finds the first root holding a ShortEventHubWindow and reads the state of its
				// ToggleStateSwitch.
				Assert.Equal(ToggleStateSwitch.State.ON, UnityEngine.Engine.Roots.Select(r => r.GetComponentInChildren<ShortEventHubWindow>()).First(w => w != null).GetComponentInChildren<ToggleStateSwitch>().Current);
			}
		}

		[Fact]
		public void TheShortEventWindowShowsGoalsAndFetchesItsRankingWhenItsTabFirstOpens()
		{
			using (var run = Start())
			{
				// A count of 2 for spring_catch (with 0 as the first number) shows up below as
				// "Catch fish 2/3".
				World.Count(Me(run), Event(run, "spring_catch"), 0, 2);
				run.Do("tap eventButton/button");
				Assert.StartsWith("states: OldMainscreenWindowState\n", Until(run, "states: OldMainscreenWindowState\n", 4));
				var screen = OpenHub(run, "0");
				Assert.Contains("goal_catch \"Catch fish 2/3\"", screen);
				Assert.Contains("spring_catch_1 \"spring_catch_1 active\"", screen);
				// No ranking request is sent until the ranks tab first opens.
				Assert.Empty(run.Server.Received.OfType<GetEventRankingRequrest>());
				run.Do("tap ranksTabButton");
				Assert.Contains("1 \"1 Pike Hunters 14\"", Until(run, "4 \"4 Player1 2\""));
				run.Do("tap infoTabButton");
				// Going to the info tab and back must not fetch again, as the Single at the end
				// proves.
				run.Do("tap ranksTabButton");
				run.Do("tap ranksPanel/rewardsButton");
				Assert.Contains("1 \"1-1 0 sc 100 hc\"", Until(run, "> EventsRankRewardPopupState\n"));
				Assert.Single(run.Server.Received.OfType<GetEventRankingRequrest>());
			}
		}

		[Fact]
		public void TheClanEventWindowShowsGoalsTheirRankingAndTheRewards()
		{
			using (var run = Start(clan: true))
			{
				World.Count(Me(run), Event(run, "clan_cup"), 0, 2);
				run.Do("tap eventButton/button");
				run.Do("wait 0.5");
				var screen = OpenHub(run, "1");
				// The clan goal shows the clan total out of 9, with the player's own share in
				// brackets.
				Assert.Contains("rankingButton", Until(run, "goalText \"Catch fish with your clan 2/9 (2)\""));
				Assert.Contains("2 \"2 Pike Hunters 2\"", screen);
				run.Do("tap goals/goal_clan_catch/rankingButton");
				Assert.Contains("1 \"1 Player1 2\"", Until(run, "> ClanEventGoalRankingWindowState\n"));
				run.Do("back");
				run.Do("tap rewardsButton");
				Assert.Contains("leagueText \"Bronze league\"", Until(run, "> ClanEventRewardsWindowState\n"));
				run.Do("back");
				run.Do("tap allRewardsButton");
				Assert.Contains("\"league_bronze 1-1 0 sc 100 hc\"", Until(run, "> ClanEventAllRewardsWindowState\n"));
			}
		}

		[Fact]
		public void AFinishedShortEventsThreeRewardsAreClaimedInTurnThenTheClanEventsReward()
		{
			using (var run = Start(clan: true))
			{
				var me = Me(run);
				lock (run.Server.World)
				{
					// Counts for both goals of spring_catch and one clan_cup goal are set under
					// the World lock, and both events end one second later.
					World.Count(me, Event(run, "spring_catch"), 0, 3);
					World.Count(me, Event(run, "spring_catch"), 1, 3);
					World.Count(me, Event(run, "clan_cup"), 0, 1);
					Event(run, "spring_catch").End = Event(run, "clan_cup").End = (float)World.Now + 1;
				}
				// The finished short event lists its three rewards in one claim window before the
				// clan event's.
				Assert.Contains("rewardsText \"300 sc 0 hc, 0 sc 50 hc, 0 sc 100 hc\"", Until(run, "> ShortEventClaimRewardWindowState\n"));
				run.Do("tap claimButton");
				Assert.Contains("rewardText \"0 sc 50 hc\"", Until(run, "> ClanEventClaimRewardWindowState\n"));
				// Each reward id holds "-r" followed by a number, and the claims must come in
				// ascending order of it, so an id ending -r2 is claimed before one ending -r3.
				var claims = run.Server.Received.OfType<ClaimRewardPartRequest>().Select(r => r.rewardId).ToList();
				Assert.Equal(claims.OrderBy(id => int.Parse(id.Split("-r")[1])), claims);
				Assert.Equal(3, claims.Count);
				// The clan reward adds a fourth claim request, and the main screen then shows the
				// updated currencies.
				run.Do("tap claimButton");
				Assert.StartsWith("states: OldMainscreenWindowState\n", Until(run, "softCurrency \"1300\"\n    hardCurrency \"250\""));
				Assert.Equal(4, run.Server.Received.OfType<ClaimRewardPartRequest>().Count());
			}
		}
	}
}
