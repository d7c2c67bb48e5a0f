/*
 * Drives the clan screens end to end through a GameRun. Each test connects a client to the test
 * server and opens the clan hub, then gives tap, type, back and wait commands. It asserts on the
 * text screen dump and on the server's World state. Do is the shared step: it carries out the
 * commands, then steps game time until the wanted text is on screen. Hub, Create and Join build
 * the usual entry paths on top of Do, and Me reads the server's one player. The tests depend on
 * the server's seeded clan rows: row 0 is Pike Hunters, row 1 Deep Blue and row 2 Silent Lake.
 */
using System.Linq;
using Assets.Code.Model.Proto;
using Dallato;
using Server;
using Xunit;

namespace Game.Tests
{
	public class ClansTests
	{
		/// <summary>Carries out the commands (TYPE PATH TEXT fills a text field), then runs frames until the screen has the text (lacks it after "!").</summary>
		private static string Do(GameRun run, string text, params string[] commands)
		{
			foreach (var command in commands)
				if (command.StartsWith("TYPE "))
				{
					// Split is limited to three parts, so the typed text keeps its spaces. "TYPE
					// noClan/createName Stupid fish" gives "Stupid fish", and "TYPE
					// noClan/searchName " gives an empty text.
					var parts = command.Split(' ', 3);
					// The path is looked up under the top window's transform, so the field must
					// belong to the window on top. The text is set directly, without any tap.
					UnityEngine.GameObject.Find("Game").GetComponent<Assets.Code.Gui.WindowManager>().TopWindow.transform.Find(parts[1]).GetComponent<TextContent>().Text = parts[2];
				}
				else
					run.Do(command);
			bool absent = text.StartsWith("!");
			var screen = run.Screen();
			// The loop runs while the text's presence still equals absent. It stops after at most
			// 40 waits of 0.3 s of game time, about 12 s. Output printed by the wait command is
			// joined to the screen, so it can also satisfy the check.
			for (int i = 0; i < 40 && screen.Contains(text.TrimStart('!')) == absent; i++)
				screen = run.Do("wait 0.3") + run.Screen();
			// The whole screen dump is the failure message, which shows what was on screen
			// instead.
			Assert.True(screen.Contains(text.TrimStart('!')) != absent, screen);
			return screen;
		}

		private static GameRun Hub()
		{
			var run = new GameRun();
			run.Connect(1);
			// The first Do has no commands; it only waits for the main screen state.
			Do(run, "MainscreenWindowState");
			Do(run, "Silent Lake", "tap clanButton/button");
			return run;
		}

		/// <summary>
		/// Single throws unless the server holds exactly one player, so these tests must connect
		/// only once.
		/// </summary>
		private static World.Player Me(GameRun run) => run.Server.World.Players.Values.Single();

		private static string Create(GameRun run, string name)
		{
			// The "Clan created" message must be closed before the inClan view is shown.
			Do(run, "Clan created", "TYPE noClan/createName " + name, "tap noClan/createButton");
			return Do(run, "inClan", "tap closeButton");
		}

		private static string Join(GameRun run, int row, string expected)
		{
			Do(run, "joinButton", "tap noClan/clans/" + row + "/details");
			// The expected text tells the outcomes apart: "inClan" means joined, while a message
			// names an application or a refusal.
			return Do(run, expected, "tap joinButton");
		}

		[Fact]
		public void TheHubListsClansToJoinAndShowsTheJoinedClan()
		{
			using (var run = Hub())
			{
				var screen = Do(run, "2 \"Silent Lake DE Open 1 500\"");
				Assert.Contains("0 \"Pike Hunters PL Open 2 0\"", screen);
				Assert.Contains("searchButton [button]", screen);
				screen = Join(run, 0, "inClan");
				Assert.Contains("p1 \"Player1 MEMBER\"", screen);
				Assert.Contains("2 \"Marta: Catch a pike this week!\"", screen);
				Assert.Contains("3 \"Marta: Welcome! (0)\"", screen);
				Assert.Contains("chestInfo \"Available 0\"", Do(run, "chestButton [button]"));
				Assert.Contains("chestInfo \"Opened 0\"", Do(run, "Opened", "tap inClan/chestButton"));
				Do(run, "mainEventButton [button]");
				Do(run, "clan_cup \"Clan cup", "back");
				Do(run, "leaveButton", "tap clanButton/button");
				Do(run, "Leave the clan?", "tap inClan/leaveButton");
				// Waits until clan_cup is gone, which confirms that leaving ended the clan cup
				// view.
				Do(run, "!clan_cup", "tap confirmButton");
				// Changes the start of the one team event before joining again. After that join
				// the view shows eventButton and no mainEventButton.
				run.Server.World.Events.Single(e => e.Team).Start = 1000;
				Do(run, "Silent Lake", "tap clanButton/button");
				Assert.DoesNotContain("mainEventButton", Join(run, 0, "eventButton [button]"));
			}
		}

		[Fact]
		public void SearchFiltersTheClansAndCancellingTheAdvancedSearchKeepsTheFilters()
		{
			using (var run = Hub())
			{
				var screen = Do(run, "0 \"Silent Lake", "TYPE noClan/searchName lake", "tap noClan/searchButton");
				Assert.DoesNotContain("Pike Hunters", screen);
				Do(run, "filters \"GB InviteOnly 0\"", "tap noClan/advancedSearchButton", "wait 1", "tap countryButton", "wait 1", "tap countries/GB", "wait 1", "tap typeButton", "tap typeButton");
				// After the advanced search is closed, the filters line shows neither the country
				// nor the type.
				Assert.Contains("searchFilters \"Filters:   0\"", Do(run, "searchFilters", "tap closeButton"));
				Do(run, "filters \"GB  100\"", "tap noClan/advancedSearchButton", "wait 1", "tap countryButton", "wait 1", "tap countries/GB", "wait 1", "tap trophiesUpButton");
				// Combines the trophies filter with an emptied name search, a case no seeded clan
				// matches.
				Do(run, "noClansFound \"No clan found\"", "tap claimButton", "wait 1", "TYPE noClan/searchName ", "tap noClan/searchButton");
			}
		}

		[Fact]
		public void ApplyingShowsTheConfirmedOrTheFailedWindow()
		{
			using (var run = Hub())
			{
				Join(run, 1, "message \"Application sent to Deep Blue\"");
				Assert.Contains("applicationSent \"Application sent\"", Do(run, "ClanDetailWindow", "tap closeButton"));
				// Closing the details returns the state stack to the main screen with the clan
				// window on top.
				Do(run, "states: OldMainscreenWindowState > ClanWindowState\n", "tap closeButton");
				// The refusal message spans two lines, so the expected text contains a newline.
				Join(run, 2, "message \"Could not join Silent Lake\nYou do not have enough trophies\"");
				Assert.Null(Me(run).Clan);
			}
		}

		[Fact]
		public void TheLeaderPromotesDemotesRemovesAndLeaves()
		{
			using (var run = Hub())
			{
				Create(run, "Anglers");
				Do(run, "Kai \"Kai ELDER\"", "tap inClan/members/Kai/promote");
				Do(run, "Kai \"Kai MEMBER\"", "tap inClan/members/Kai/demote");
				Do(run, "!Lena", "tap inClan/members/Lena/discard");
				Do(run, "playerName \"Kai\"", "tap inClan/members/Kai/profile");
				// Backs out of Kai's profile before leaving, so that the leave confirmation names
				// the clan.
				Do(run, "message \"Leave the clan? Anglers\"", "back", "wait 1", "tap inClan/leaveButton");
				Do(run, "states: OldMainscreenWindowState\n", "tap confirmButton");
				var kai = run.Server.World.ClanBots.Single(b => b.Name == "Kai");
				// The handover to Kai happens on the server after the leave, so the loop polls the
				// bot's role for up to 40 × 0.3 s.
				for (int i = 0; i < 40 && kai.ClanRole != ClanRole.LEADER; i++)
					run.Do("wait 0.3");
				Assert.Equal(ClanRole.LEADER, kai.ClanRole);
				Assert.Null(Me(run).Clan);
			}
		}

		[Fact]
		public void CreatingAClanChecksItsNameAndShowsTheCreatedClan()
		{
			using (var run = Hub())
			{
				Do(run, "Please choose other words", "TYPE noClan/createName Stupid fish", "tap noClan/createButton");
				// A name with blocked words is turned down on the client; no CreateClanRequest
				// ever reaches the server.
				Assert.Empty(run.Server.Received.OfType<CreateClanRequest>());
				// "deep blue" differs only in case from the seeded Deep Blue, and it is refused as
				// taken.
				Do(run, "This clan name is taken", "wait 3", "TYPE noClan/createName deep blue", "tap noClan/createButton");
				Do(run, "avatar_crown", "wait 3", "TYPE noClan/createName Anglers", "tap noClan/avatarButton");
				Do(run, "countries", "tap avatars/avatar_crown/choose", "wait 1", "tap noClan/countryButton");
				Do(run, "message \"Clan created: Anglers\"", "tap countries/PL", "wait 1", "tap noClan/createButton");
				var clan = Me(run).Clan;
				// The created clan keeps the chosen name, avatar and country, compared in that
				// order.
				Assert.Equal(new[] { "Anglers", "avatar_crown", "PL" }, new[] { clan.Name, clan.AvatarId, clan.Country });
			}
		}

		[Fact]
		public void TheBoardTheChatAndTheCardRequestsReachTheClan()
		{
			using (var run = Hub())
			{
				Create(run, "Anglers");
				Do(run, "Post this message on the board?", "tap inClan/writeBoardButton", "TYPE inClan/boardEditor/boardText Meet at the lake", "tap inClan/boardEditor/postBoardButton");
				Do(run, "\"Player1: Meet at the lake\"", "tap yesButton");
				// Deleting board row 9 removes the posted text from the screen.
				Do(run, "!Meet at the lake", "tap inClan/board/9/delete");
				Do(run, "\"Player1: Hello all (0)\"", "TYPE inClan/chatText Hello all", "tap inClan/sendChatButton");
				Do(run, "\"Player1: bass_lure 0/3 (0)\"", "tap inClan/requestDonationButton", "wait 1", "tap lures/bass_lure/select");
				// Once a donation request is made, the request button shows as disabled.
				Assert.Contains("requestDonationButton [button, disabled]", run.Screen());
			}
		}

		[Fact]
		public void AMemberDonatesACardButMayNotWriteOnTheBoard()
		{
			using (var run = Hub())
			{
				Join(run, 0, "inClan");
				// The first lure's amount is read before the donation, so the test can check that
				// exactly one card left the backpack.
				int cards = Me(run).Backpack.lures[0].amount;
				Do(run, "\"Olek: bass_lure 2/3 (0)\"", "tap inClan/wall/4/donate");
				Assert.Equal(cards - 1, Me(run).Backpack.lures[0].amount);
				// A plain member goes through the whole posting flow, and the post is still
				// refused.
				Do(run, "The message could not be posted", "tap inClan/writeBoardButton", "TYPE inClan/boardEditor/boardText Hi", "tap inClan/boardEditor/postBoardButton", "wait 1", "tap yesButton");
			}
		}

		[Theory, InlineData(true), InlineData(false)]
		public void AnInvitationCanBeViewedAndAcceptedOrIgnored(bool accept)
		{
			using (var run = new GameRun())
			{
				run.Connect(1);
				Do(run, "profileElement");
				Do(run, "inboxButton", "tap profileElement/button");
				Do(run, "0 \"Jonas invites you to Deep Blue\"", "tap inboxButton");
				Do(run, "Jonas \"Jonas LEADER\"", "tap invitations/0/clan");
				Do(run, "InboxWindow", "back");
				if (accept)
					Do(run, "InboxState > ClanWindowState", "tap invitations/0/accept");
				else
					Do(run, "!Jonas invites", "tap invitations/0/ignore");
				// When the invitation is ignored, Clan is null, so ?. gives a null name and the
				// expected value is null.
				Assert.Equal(accept ? "Deep Blue" : null, Me(run).Clan?.Name);
			}
		}

		[Fact]
		public void RemovalFromTheClanShowsItsWindow()
		{
			using (var run = Hub())
			{
				// With this flag set, the server removes a new member; the client then shows the
				// removal message.
				run.Server.World.KickNewMembers = true;
				Join(run, 0, "ClanWindowState\n");
				Do(run, "message \"You were removed from Pike Hunters\"", "wait 2", "tap closeButton");
				Assert.Null(Me(run).Clan);
			}
		}
	}
}
