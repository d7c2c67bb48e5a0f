/*
 * Drives a full game against the test server to check shop flows: the opening tab, buying with
 * enough or too few resources, store and publisher purchases, offered packs, rewards waiting at
 * login, gift codes, rewarded ads and level-up rewards. Until only advances game time in
 * half-second steps, unlike the platform tests' version, which also sleeps in real time. Login
 * connects and waits for a given screen text, then returns the single server player so that
 * resources can be checked on both sides. Reward claims go through TakeCard, which reveals and
 * closes one card.
 */
using System.Linq;
using Assets.Code.Model.Proto;
using Server;
using static Assets.Code.Model.Proto.Content.ResourceTypeEnumProto;
using Xunit;

namespace Game.Tests
{
	public class ShopTests
	{
		/// <summary>
		/// Runs at most steps waits of 0.5 s of game time, 15 s with the default 30, and fails with
		/// the last screen.
		/// </summary>
		private static string Until(GameRun run, string text, int steps = 30)
		{
			var screen = run.Screen();
			for (int i = 0; i < steps && !screen.Contains(text); i++)
				screen = run.Do("wait 0.5") + run.Screen();
			Assert.Contains(text, screen);
			return screen;
		}

		private static World.Player Login(GameRun run, string until = "startFishingButton [button]")
		{
			run.Connect();
			Until(run, until);
			return run.Server.World.Players.Values.Single();
		}

		private static string Shop(GameRun run, string tab)
		{
			run.Do("tap shopButton");
			Until(run, "ShopWindow");
			// The tab's own output is returned together with the screen, so text shown during the
			// switch also counts.
			return run.Do("tap tabs/" + tab) + run.Screen();
		}


		/// <summary>Reveals the card of the reward shown and leaves its summary.</summary>
		private static void TakeCard(GameRun run)
		{
			Until(run, "BoosterCardsState");
			run.Do("tap cardButton");
			Until(run, "summary");
			run.Do("tap closeButton");
			run.Do("wait 0.5");
		}

		[Fact]
		public void TheShopOpensOnTheNewOfferTheRequestedTabAndTheInAppTabAfterADeficiency()
		{
			using var run = new GameRun();
			Login(run);
			run.Do("tap shopButton");
			// With no tab requested the shop opens on the daily deal, and the bundle tab is
			// available.
			var screen = Until(run, "daily_deal \"Daily deal 200 coins\"");
			Assert.Contains("SHOP_BUNDLE [button]", screen);
			Assert.Contains("sc_big \"Sack of coins 100 pearls\"", run.Do("tap tabs/SOFT_CURRENCY") + run.Screen());
			run.Do("tap items/sc_big/buy");
			// 100 pearls is more than the player holds, so the deficiency popup appears instead of
			// a purchase.
			Assert.Contains("Buy more pearls?", Until(run, "BuyHardCurrencyState"));
			run.Do("tap okButton");
			// Confirming opens the shop on the in-app tab with the pearl packs.
			Assert.Contains("hc_small \"Handful of pearls\"", Until(run, "states: OldMainscreenWindowState > ShopWindowState\n"));
		}

		[Fact]
		public void EnoughResourcesBuyAndClaimTheRewardWhileBackWaitsForTheAnimation()
		{
			using var run = new GameRun();
			var player = Login(run);
			Shop(run, "SOFT_CURRENCY");
			run.Do("tap items/sc_small/buy");
			Until(run, "      bought");
			// Back during the purchase animation leaves the shop open.
			run.Do("back");
			Assert.Contains("ShopWindowState", run.Screen());
			// After the purchase coins go from 1000 to 1500 and pearls from 50 to 40, and the
			// empty reward list shows the reward was claimed.
			Assert.Contains("resources \"40 pearls, 1500 coins\"", Until(run, "1500 coins"));
			Assert.Empty(player.Rewards);
			run.Do("back");
			Assert.DoesNotContain("ShopWindowState", Until(run, "startFishingButton"));
		}

		[Fact]
		public void TooFewResourcesOfferTheAlternativePriceOrSayTheyAreTooFew()
		{
			using var run = new GameRun();
			var player = Login(run);
			Shop(run, "BUFF");
			run.Do("tap items/luck/buy");
			// The player cannot pay luck's main price, so an alternative price of 5 pearls is
			// offered.
			Assert.Contains("Pay 5 pearls instead?", Until(run, "BuyWithAlternativePriceState"));
			run.Do("tap okButton");
			// Paying the alternative price takes pearls from 50 to 45 and leaves coins at 1000.
			Until(run, "45 pearls, 1000 coins");
			Assert.Equal(4, player.Buffs["luck"]);
			run.Do("tap items/duel_time/buy");
			// duel_time is not affordable by either price, so only an OK popup appears and the
			// resources stay unchanged.
			Assert.Contains("You cannot afford this yet", Until(run, "OkPopupState"));
			run.Do("tap okButton");
			Assert.Contains("45 pearls, 1000 coins", Until(run, "states: OldMainscreenWindowState > ShopWindowState\n"));
		}

		[Fact]
		public void AStorePurchaseGrantsNothingUnpaidNorWhenTheServerHasNoPaidOrder()
		{
			using var run = new GameRun();
			var player = Login(run);
			var kit = UnityEngine.GameObject.Find("Game").GetComponent<ZenvalorController>();
			Shop(run, "IN_APP_PURCHASE");
			// Each result is fed straight to the kit controller after a buy tap. Neither grants
			// pearls: "1" is an unpaid result, and the server has no paid order for "0".
			foreach (var result in new[] { "1", "0" })
			{
				run.Do("tap items/hc_small/buy");
				kit.payResult("{\"result\":\"" + result + "\"}");
				run.Do("wait 1");
			}
			Assert.Contains("50 pearls, 1000 coins", run.Screen());
			Assert.Equal(50, player.Resource(HARD_CURRENCY).amount);
			// Two buy taps produce a single init request and a single verify request that carries
			// a receipt.
			Assert.Single(run.Server.Received.OfType<InAppPurchaseInitRequest>());
			Assert.NotNull(Assert.Single(run.Server.Received.OfType<InAppPurchaseVerifyReceiptRequest>()).receipt);
		}

		[Fact]
		public void APaidPublisherOrderGrantsItsRewardAndAPaidBundleLeavesTheShop()
		{
			using var run = new GameRun(publisher: Assets.Code.Platform.ZenvalorAndroid);
			run.Connect();
			Until(run, "WaitForZenvalorLogin");
			run.Do("kit login {\"id\":7,\"username\":\"angler\"}");
			Until(run, "HealthyPlayZenvalorState");
			run.Do("tap okButton");
			Until(run, "startFishingButton [button]");
			var player = run.Server.World.Players.Values.Single();
			run.Do("tap shopButton");
			// Each purchase raises the expected totals: hc_small takes pearls from 50 to 100, and
			// challenge_bundle takes coins from 1000 to 4000.
			foreach (var (tab, item, resources) in new[] { ("IN_APP_PURCHASE", "hc_small", "100 pearls, 1000 coins"), ("SHOP_BUNDLE", "challenge_bundle", "100 pearls, 4000 coins") })
			{
				run.Do("tap tabs/" + tab);
				var log = GameRun.Logged(() => run.Do("tap items/" + item + "/buy"));
				// The test's own call: the publisher's payment service reports the order paid.
				run.Server.World.PaidOrders.Add(System.Text.RegularExpressions.Regex.Match(log, "developerPayload: ([-0-9a-f]{36})").Groups[1].Value);
				run.Do("kit pay {\"result\":\"0\"}");
				Until(run, resources);
			}
			Assert.Equal((100, 4000), (player.Resource(HARD_CURRENCY).amount, player.Resource(SOFT_CURRENCY).amount));
			// A bought bundle disappears from the shop and is recorded in the player's Bought
			// list.
			Assert.DoesNotContain("challenge_bundle", run.Do("wait 1") + run.Screen());
			Assert.Contains("challenge_bundle", player.Bought);
		}

		[Fact]
		public void AnOfferedPackPopsUpIsShownInTheShopAndIsMarkedBoughtAfterItsPurchase()
		{
			using var run = new GameRun();
			// OfferPack makes the server pop up an offered pack after login.
			run.Server.World.OfferPack = true;
			run.Server.World.UnofferedPacks.Add("summer_pack");
			var player = Login(run, "OfferPackPopupState");
			run.Do("tap okButton");
			Until(run, "starter_pack \"Starter pack 30 pearls\"");
			run.Do("tap items/starter_pack/buy");
			TakeCard(run);
			// The starter pack grants 10 pearls and 1000 coins and is then gone from the shop.
			var screen = Until(run, "40 pearls, 2000 coins");
			Assert.DoesNotContain("starter_pack", screen);
			Assert.Contains("starter_pack", player.Bought);
			// The server also reports the pack as bought in the player info it sends.
			Assert.True(player.ToPlayerInfo().offeredBundles.Single(o => o.id == "starter_pack").bought);
		}

		[Fact]
		public void RewardsWaitingAfterLoginAreClaimedInTurnBeforeTheMainscreen()
		{
			using var run = new GameRun();
			run.Server.World.WelcomeRewards = true;
			// The login path stops at the first reward's card, stacked under the claim states,
			// before the main screen.
			var player = Login(run, "CheckForClaimableRewardsState > ClaimRewardState > BoosterCardsState");
			TakeCard(run);
			TakeCard(run);
			Until(run, "states: OldMainscreenWindowState\n");
			Assert.Empty(player.Rewards);
			// Two welcome rewards are taken in turn, taking pearls from 50 to 60.
			Assert.Equal(60, player.Resource(HARD_CURRENCY).amount);
		}

		[Fact]
		public void AKnownGiftCodeIsClaimedBeforeItsWindowClosesAndAnUnknownOneIsRefused()
		{
			using var run = new GameRun();
			var player = Login(run);
			Shop(run, "BUFF");
			run.Do("type giftCode nope");
			run.Do("tap redeemButton");
			// An unknown code gives an OK popup and no gift window.
			Assert.Contains("This gift code is not valid", Until(run, "OkPopupState"));
			run.Do("tap okButton");
			run.Do("type giftCode fishday");
			run.Do("tap redeemButton");
			Until(run, "GiftCodeWindowState");
			// Back does not close the gift window while its reward is unclaimed.
			Assert.Contains("GiftCodeWindowState", run.Do("back") + run.Screen());
			run.Do("tap receiveButton");
			TakeCard(run);
			// fishday grants 10 pearls and 300 coins, giving 60 and 1300.
			Assert.Contains("60 pearls, 1300 coins", Until(run, "states: OldMainscreenWindowState > ShopWindowState\n"));
			Assert.Empty(player.Rewards);
			run.Do("type giftCode fishweek");
			run.Do("tap redeemButton");
			// fishweek holds two rewards, so two cards are taken, giving 80 pearls and 1800 coins.
			Until(run, "rewardsCount \"x2\"");
			run.Do("tap receiveButton");
			TakeCard(run);
			TakeCard(run);
			Assert.Contains("80 pearls, 1800 coins", Until(run, "states: OldMainscreenWindowState > ShopWindowState\n"));
			Assert.Empty(player.Rewards);
		}

		[Fact]
		public void ACompletedAdIsReportedAndDoublesTheCatch()
		{
			using var run = new GameRun();
			var player = Login(run);
			run.Do("tap startFishingButton");
			Until(run, "reelButton");
			// Reels for at most 60 rounds: it waits while the tension is too high and holds the
			// reel for 0.5 s otherwise, until the outcome state shows.
			for (int i = 0; i < 60 && !run.Screen().Contains("MinigameOutcomeState"); i++)
				run.Do(run.Screen().Contains("tensionTooHigh") ? "wait 0.5" : "hold reelButton 0.5");
			run.Do("tap skipOutcomeButton");
			Until(run, "adButton [button]");
			int coins = player.Resource(SOFT_CURRENCY).amount, caught = player.LastCatchSoftCurrency;
			run.Do("tap adButton");
			Until(run, "adReward");
			// The ad adds the catch's coins again, so the total rises by exactly the amount
			// caught.
			Assert.Equal(coins + caught, player.Resource(SOFT_CURRENCY).amount);
			Assert.Single(run.Server.Received.OfType<RewardedAdShowAttemptRequest>());
			Assert.Equal(RewardedAdShowResultRequest.AdShowResult.Complete, run.Server.Received.OfType<RewardedAdShowResultRequest>().Single().adShowResult);
		}

		[Fact]
		public void ALevelUpPlaysItsAnimationWhileItsRewardIsClaimed()
		{
			using var run = new GameRun();
			var player = Login(run);
			// Gain is run under the world's lock, the same lock the server holds, and its messages
			// go out on the player's session. LevelPoints from zero reaches level 2.
			lock (run.Server.World)
				foreach (var message in player.Gain(run.Server.World, 0, run.Server.World.LevelPoints))
					player.Session.Send(message);
			Until(run, "LevelUpAnimationState > BoosterCardsState");
			TakeCard(run);
			Assert.Contains("levelText \"2\"", Until(run, "blende [button]"));
			run.Do("tap blende");
			Assert.Contains("level \"2\"", Until(run, "states: OldMainscreenWindowState\n"));
			// The level-up reward adds 10 pearls to the starting 50.
			Assert.Equal(60, player.Resource(HARD_CURRENCY).amount);
		}
	}
}
