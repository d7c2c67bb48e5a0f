/*
 * Runs a full game through its text screen and scripted taps and checks platform-facing behaviour:
 * support mail and help-centre links, the rate-us and consent flows, Android Java peer calls,
 * local reminders, screenshots and sharing, and the publisher login and payment kit. The helpers
 * share one pattern. Until advances game time and sleeps in real time until a screen text appears,
 * and MainScreen connects and waits for the main window. The recorders for touches, Java calls and
 * canned Java answers are static and outlive a test, so the constructor empties them first. Get
 * reads components from the object named Game.
 */
using System.IO;
using System.Linq;
using System.Threading;
using Assets.Code;
using Assets.Code.Managers;
using Assets.Code.Model.Proto;
using Com.NorvoTia.Mobile.Sharing.Android;
using UnityEngine;
using Xunit;
using GameObject = UnityEngine.GameObject;

namespace Game.Tests
{
	public class PlatformTests
	{
		private const string Peer = "com.dorvoro.managers.";
		private const string User = "login {\"id\":7,\"username\":\"angler\"}";

		/// <summary>
		/// xUnit builds a new instance for every test, so this constructor runs before each one. It
		/// clears the shared static recorders so that calls and answers left by an earlier test
		/// cannot satisfy or break this test's assertions.
		/// </summary>
		public PlatformTests()
		{
			Dallato.Input.Input.Instance.OnNextTouch.Clear();
			AndroidJavaObject.Calls.Clear();
			AndroidJavaObject.Answers.Clear();
		}

		/// <summary>
		/// Tries up to 100 times. Each try advances the game by 0.1 s and sleeps 20 ms, which lets
		/// the server threads answer. The wait output and a fresh screen are searched together, so
		/// text that only flashes in the command output still counts. If the text never appears,
		/// the assertion fails and shows the last screen.
		/// </summary>
		private static string Until(GameRun run, string text)
		{
			var screen = run.Screen();
			for (int i = 0; i < 100 && !screen.Contains(text); i++, Thread.Sleep(20))
				screen = run.Do("wait 0.1") + run.Screen();
			Assert.True(screen.Contains(text), text + " not in:\n" + screen);
			return screen;
		}

		private static string MainScreen(GameRun run)
		{
			// The newline after the state name makes the match exact, so a screen with a window
			// stacked on the main one does not match.
			run.Connect(1);
			return Until(run, "states: OldMainscreenWindowState\n");
		}

		private static T Get<T>() where T : Component => GameObject.Find("Game").GetComponent<T>();

		/// <summary>
		/// Pearls are the player's HARD_CURRENCY amount on the server side. The game shows the same
		/// number as "pearls".
		/// </summary>
		private static int Pearls(Server.World.Player p) => p.Resource(Assets.Code.Model.Proto.Content.ResourceTypeEnumProto.HARD_CURRENCY).amount;

		[Fact]
		public void SupportMailsFeedbackOnACategoryAndTheHelpCenterOpensItsAddress()
		{
			using (var run = new GameRun())
			{
				MainScreen(run);
				var player = run.Server.World.Players.Values.Single();
				player.Name = "Bass & Pike #1?"; // characters that end a mailto field unless escaped
				// The renamed player is pushed before the support window opens, so the mail body
				// is built with the new name.
				run.Server.Push(player.ToPlayerInfo());
				run.Do("wait 0.5");
				run.Do("tap profileElement/button");
				run.Do("tap settingsPanel/supportButton");
				Until(run, "SupportApplicationSubjectState");
				// Cleared here so that Single at the mail check sees only the URL opened by the
				// category tap.
				Application.OpenedUrls.Clear();
				var picked = ZendeskManager.Category.NONE;
				((Assets.Code.View.Windows.SupportApplicationSubjectWindow)Get<Assets.Code.Gui.WindowManager>().TopWindow).categoryClicked += c => picked = c;
				run.Do("tap categoryButtons2/component/button");
				Assert.Equal(ZendeskManager.Category.TECHNICAL, picked);
				// Each special character of the name arrives percent-encoded: space as %20, & as
				// %26, # as %23, ? as %3F, and the brackets as %28 and %29.
				Assert.StartsWith("mailto:feedback@example.com?subject=Feedback&body=%0A%0APlayer%201%20%28Bass%20%26%20Pike%20%231%3F%29%2C", Application.OpenedUrls.Single());
				run.Do("back");
				run.Do("tap settingsPanel/helpCenterButton");
				// The help-centre tap appends its URL, so Last is read rather than Single.
				Assert.Equal(Config.ZendeskHelpCenterUrl, Application.OpenedUrls.Last());
			}
		}

		[Fact]
		public void RateUsRewardsTheFirstRatingOnLeavingTheThanksAndConsentShowsUntilAccepted()
		{
			using (var run = new GameRun())
			{
				MainScreen(run);
				var player = run.Server.World.Players.Values.Single();
				run.Server.Push(new RateUsMessage());
				// The rate-us prompt offers five pearls, which the thanks window then shows.
				Assert.Contains("get pearls x5", Until(run, "RateUsState"));
				run.Do("tap okButton");
				Assert.Contains("pearlsText \"x5\"", Until(run, "ThanksForRateState"));
				// The server answers under the world's lock: held here, the claim is still pending at the second back.
				lock (run.Server.World)
				{
					run.Do("back");
					run.Do("back");
				}
				// 55 is the starting 50 plus one five-pearl reward. Single then shows that the
				// second back sent no second claim.
				Until(run, "hardCurrency \"55\"");
				Assert.Single(run.Server.Received.OfType<ClaimRewardPartRequest>());
				run.Server.Push(new RateUsMessage());
				Until(run, "RateUsState");
				run.Do("tap cancelButton");
				// The cancel is reported asynchronously. The loop polls until a second rating
				// request has arrived, for at most 100 tries.
				for (int i = 0; i < 100 && run.Server.Received.OfType<RateUsRequest>().Count() < 2; i++, Thread.Sleep(20))
					run.Do("wait 0.05");
				// OK is sent as a five-star rating and cancel as not five stars, in that order.
				Assert.Equal(new[] { true, false }, run.Server.Received.OfType<RateUsRequest>().Select(r => r.fiveStars));
				run.Server.Push(new NeedRodoClaimMessage());
				Until(run, "RodoWindowState");
				// Back does not dismiss the consent window; only acceptButton leaves it.
				run.Do("back");
				run.Do("tap acceptButton");
				Until(run, "states: OldMainscreenWindowState\n");
				// The pearls stay at 55, the server records the consent and the client no longer
				// asks for it.
				Assert.Equal((55, true, false), (Pearls(player), player.RodoClaimed, Get<RodoManager>().NeedRodoClaim));
			}
		}

		[Fact]
		public void OnAndroidManagersForwardToJavaPeersAndCrashMailZipsTheLogs()
		{
			using var run = new GameRun(platform: RuntimePlatform.Android);
			var calls = AndroidJavaObject.Calls;
			// Each of the four peers is constructed with the current activity, the object name
			// Game and null.
			foreach (var peer in new[] { "SharingManager", "DeviceInfoManager", "WindowManager", "LocalNotificationManager" })
				Assert.Contains("new " + Peer + peer + "(com.unity3d.player.UnityPlayer.currentActivity, Game, null)", calls);
			Assert.Contains(Peer + "WindowManager.addWindowFlags(128)", calls);
			// With no answer queued both reads return null, and each read asks the peer again.
			Assert.Null(Get<NativeManager>().SecureAndroidMd5 ?? Get<NativeManager>().SecureAndroidMd5);
			// Three calls so far: the two reads above plus one more made earlier in the run.
			Assert.Equal(3, calls.Count(c => c == Peer + "DeviceInfoManager.getSecureAndroidMd5()"));
			AndroidJavaObject.Answers[Peer + "DeviceInfoManager.getSecureAndroidMd5"] = "md5";
			Assert.Equal(("md5", "md5"), (Get<NativeManager>().SecureAndroidMd5, Get<NativeManager>().SecureAndroidMd5));
			// Two more reads cost only one call, so a non-null value is kept after it first
			// arrives while null results are asked for again.
			Assert.Equal(4, calls.Count(c => c == Peer + "DeviceInfoManager.getSecureAndroidMd5()"));
			AndroidJavaObject.Answers.Clear();
			MainScreen(run);
			// The window flag set at startup stays on at the main screen and is cleared only once
			// the profile opens.
			Assert.DoesNotContain(Peer + "WindowManager.clearWindowFlags(128)", calls);
			run.Do("tap profileElement/button");
			Assert.Contains(Peer + "WindowManager.clearWindowFlags(128)", calls);
			// The first argument asks for a crash report, which attaches the logger's files.
			Get<ZendeskManager>().ShowRequestCreator(true, ZendeskManager.Category.NONE, Get<LoggerManager>().LogFilePaths);
			Assert.StartsWith(Peer + "SharingManager.sendMail(feedback@example.com, Crash report, What happened", calls.Last());
			// The attachment is a zip whose byte array length has at least three digits.
			Assert.Matches(@"crash\.zip, byte\[\d{3,}\]\)$", calls.Last());
		}

		[Fact]
		public void OnAndroidTheAppInfoIsTheDevicesThroughItsJavaPeer()
		{
			// The answers are set before the run starts because the peer is queried during
			// startup.
			AndroidJavaObject.Answers[Peer + "ApplicationInfoManager.getVersionCode"] = 42;
			AndroidJavaObject.Answers[Peer + "ApplicationInfoManager.getApplicationId"] = "org.test.app";
			using var run = new GameRun(platform: RuntimePlatform.Android);
			run.Connect(1);
			Assert.Equal(42, run.Server.Received.OfType<Hello>().First().versionCode);
			// The store URL is built from the application id the peer returns.
			Assert.Equal("market://details?id=org.test.app", Config.StoreUrl);
		}

		[Fact]
		public void PausingSchedulesRemindersAndResumingCancelsThem()
		{
			using var run = new GameRun(platform: RuntimePlatform.Android);
			MainScreen(run);
			var calls = AndroidJavaObject.Calls;
			calls.Clear();
			Engine.Pause(true);
			// Pausing schedules reminders; the first call schedules id 5 with a delay of 3600.
			Assert.Contains(Peer + "LocalNotificationManager.scheduleLocalNotification(5, 3600, ", calls.First());
			calls.Clear();
			Engine.Pause(false);
			// Resuming cancels exactly these ids in this order. The comparison is on the whole
			// sequence, so any extra or missing call fails.
			Assert.Equal(new[] { 1, 2, 3, 4, 5, 6, 7, 9, 10 }.Select(id => Peer + "LocalNotificationManager.cancelLocalNotification(" + id + ")"), calls);
		}

		[Fact]
		public void ScreenshotsComeAfterTheFrameAndDevicesShareThroughThePlugIn()
		{
			using (var run = new GameRun())
			{
				Texture2D shot = null;
				Get<ScreenshotManager>().Take(t => shot = t);
				// The screenshot callback does not run inside Take; it fires only after the frame,
				// which the wait below lets pass.
				Assert.Null(shot);
				run.Do("wait 0.1");
				var native = Get<NativeManager>();
				int shared = NativeShare.Shared.Count, saved = NativeGallery.Saved.Count;
				native.Share(shot, "s", "t");
				native.Save(shot);
				// On the default platform Share and Save reach neither plugin, so both counts are
				// unchanged.
				Assert.Equal((shared, saved), (NativeShare.Shared.Count, NativeGallery.Saved.Count));
				Application.platform = RuntimePlatform.Android;
				native.Share(shot, "s", "t");
				native.Save(shot);
				// The default platform is restored at once so that the rest of the test runs as
				// before.
				Application.platform = RuntimePlatform.WindowsEditor;
				var last = NativeShare.Shared.Last();
				// The shot is written as tmp.png in the temporary cache folder and that file is
				// shared.
				Assert.Equal(("s", "t", Path.Combine(Application.temporaryCachePath, "tmp.png")), (last.Subject, last.Text, last.Files.Single()));
				Assert.StartsWith("fc/", NativeGallery.Saved.Last());
				new GameObject("share").AddComponent<NativeShareManager>().Share(shot);
				// NativeShareManager shares the same file with fixed "Subject" and "Text".
				Assert.Equal(("Subject", "Text", last.Files.Single()), (NativeShare.Shared.Last().Subject, NativeShare.Shared.Last().Text, NativeShare.Shared.Last().Files.Single()));
			}
		}

		[Fact]
		public void PublisherLoginIsCheckedTheNoticeLeadsOnAndTheKitNeverPays()
		{
			using var run = new GameRun(publisher: Platform.ZenvalorAndroid);
			run.Connect(1);
			Until(run, "WaitForZenvalorLogin");
			int afterLogin = 0;
			Get<ZenvalorManager>().fireAfterLogin.Add(() => afterLogin++);
			// A failed login and a logout from the kit both leave the game waiting for the
			// publisher login.
			run.Do("kit failed");
			run.Do("kit logout");
			Assert.StartsWith("states: WaitForZenvalorLogin", run.Do("wait 0.5") + run.Screen());
			run.Do("kit " + User);
			// The same login is sent twice; the assertion below shows the after-login callbacks
			// ran only once.
			run.Do("kit " + User);
			Assert.Contains("Play in moderation", Until(run, "HealthyPlayZenvalorState"));
			run.Do("tap okButton");
			Until(run, "states: OldMainscreenWindowState\n");
			var player = run.Server.World.Players.Values.Single();
			// The server links publisher user 7 to this device's auth id, and the kit's user ends
			// up VERIFIED.
			Assert.Equal((1, Get<NativeManager>().GetAuthId(), ZenvalorUserState.VERIFIED), (afterLogin, run.Server.World.ZenvalorLinks[7], Get<ZenvalorManager>().User.State));
			// The kit's extended data carries the player's number as roleId.
			Assert.Equal(player.Number.ToString(), ZenvalorUtils.GetExtendedData().get("roleId"));
			run.Do("tap shopButton");
			run.Do("tap tabs/IN_APP_PURCHASE");
			var log = GameRun.Logged(() =>
			{
				run.Do("tap items/hc_small/buy");
				run.Do("tap items/hc_big/buy");
				run.Do("kit pay {\"result\":\"1\"}");
			});
			// The first buy goes to the kit with a 36-character payload. The second buy fails as
			// EXISTING_PURCHASE_PENDING, and pay result "1" fails as UNKNOWN.
			Assert.Matches(@"NPSDK id: hc_small, unitPrice: 600, count: 1, developerPayload: [-0-9a-f]{36}, url: https://[\s\S]*failed, EXISTING_PURCHASE_PENDING[\s\S]*failed, UNKNOWN", log);
			run.Do("wait 0.5");
			Assert.Empty(run.Server.Received.OfType<InAppPurchaseVerifyReceiptRequest>());
			// No receipt reaches the server and the pearls stay at 50.
			Assert.Equal(50, Pearls(player));
		}

		[Fact]
		public void PublisherAccountsSwitchOrAreReportedLinkedAndAVisitorAfterLogoutStartsANewOne()
		{
			using var run = new GameRun(publisher: Platform.ZenvalorAndroid);
			// User 7 is linked to "other" before connecting.
			run.Server.World.ZenvalorLinks[7] = "other";
			// Logging in as user 7 switches to the linked account and returns to the config
			// picker. Logging in as user 8 is reported as already linked to another account.
			foreach (var (user, then) in new[] { (User, "ChooseConfigState"), (User.Replace("7", "8"), "already linked to another account") })
			{
				run.Connect(1);
				Until(run, "WaitForZenvalorLogin");
				run.Do("kit " + user);
				Until(run, then);
			}
			Assert.Equal("other", Get<NativeManager>().GetAuthId());
			run.Do("kit logout");
			run.Do("kit " + User.Replace("angler", "visitor"));
			Until(run, "ChooseConfigState");
			// A visitor after logout starts a new account, so no auth id is kept.
			Assert.Null(Get<NativeManager>().GetAuthId());
		}
	}
}
