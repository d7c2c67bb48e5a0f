/*
 * Checks the start of the game: the config picker lists every config, saving one adds it to the
 * saved list, choosing one connects and sends Hello, a forced auth id reaches the login request,
 * and a silent server ends in a connection-error popup whose back retries.
 */
using System.Linq;
using Assets.Code.Model.Proto;
using Xunit;

namespace Game.Tests
{
	public class StartTests
	{
		[Fact]
		public void TheStartShowsTheConfigPickerWithEveryConfig()
		{
			using (var run = new GameRun())
			{
				var screen = run.Screen();
				Assert.StartsWith("states: ChooseConfigState", screen);
				Assert.Contains("production (127.0.0.1:7150)", screen);
				Assert.Contains("development (127.0.0.1:7150)", screen);
				// The local config points at the test server's own port.
				Assert.Contains("local (127.0.0.1:" + run.Server.Port + ")", screen);
			}
		}

		[Fact]
		public void SavingAConfigAddsItToTheSavedListAndTheBackKeyKeepsThePicker()
		{
			using (var run = new GameRun())
			{
				run.Do("tap custom/0/save");
				run.Do("back");
				var screen = run.Screen();
				Assert.StartsWith("states: ChooseConfigState", screen);
				// The saved config goes in at index 0, ahead of the development config, which is
				// now at index 1.
				Assert.Contains("  saved\n    0 \"local", screen);
				Assert.Contains("    1 \"development (127.0.0.1:7150)\"", screen);
			}
		}

		[Fact]
		public void ChoosingAConfigConnectsToItsServerAndMovesOn()
		{
			using (var run = new GameRun())
			{
				var screen = run.Connect(0.05f);
				Assert.DoesNotContain("ChooseConfigState", screen);
				Assert.Contains("SplashScreenController", screen);
				run.Do("wait 1");
				// Hello is the first message the server receives.
				Assert.IsType<Assets.Code.Model.Proto.Hello>(run.Server.Received[0]);
			}
		}

		[Fact]
		public void AForcedAuthIdIsTheIdTheServerGets()
		{
			using (var run = new GameRun())
			{
				run.Do("type forcedAuth tester42");
				run.Connect(2);
				Assert.Equal("tester42", run.Server.Received.OfType<LoginRequest>().Single().authId);
			}
		}

		[Fact]
		public void AServerThatDoesNotAnswerEndsInTheConnectionErrorPopupWhoseBackTriesAgain()
		{
			// The server starts without answering, so the connection fails.
			using (var run = new GameRun(serverAnswers: false))
			{
				var screen = run.Connect(1);
				Assert.StartsWith("states: StartGameConnectToServerState > OkPopupState", screen);
				Assert.Contains("connection_failed_title", screen);
				run.Do("back");
				run.Do("wait 1");
				// While the server is still silent, a retry ends in the same popup.
				Assert.StartsWith("states: StartGameConnectToServerState > OkPopupState", run.Screen());
				run.Server.Start();
				run.Do("back");
				run.Do("wait 5");
				// Once the server is started, back retries and reaches the main screen.
				Assert.StartsWith("states: OldMainscreenWindowState", run.Screen());
			}
		}
	}
}
