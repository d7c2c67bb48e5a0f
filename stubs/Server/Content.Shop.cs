// The shop's part of the content model (categories, offers, the store's packs, the rewarded ads), what the server gives
// for each item and gift code, and the shop's texts.
using System.Collections.Generic;
using System.Linq;
using Assets.Code.Model.Proto.Content;
using static Assets.Code.Model.Proto.Content.ResourceTypeEnumProto;

namespace Server
{
	public static partial class Content
	{
		public const string FishingAd = "ad_fishing_x2";

		/// <summary>What each item gives; a buff item gives the buff too.</summary>
		public static readonly Dictionary<string, RewardProto> ShopRewards = new Dictionary<string, RewardProto>
		{
			["hc_small"] = CurrencyReward(0, 50), ["hc_big"] = CurrencyReward(0, 300), ["sc_small"] = CurrencyReward(500, 0), ["sc_big"] = CurrencyReward(6000, 0),
			["starter_pack"] = CurrencyReward(1000, 20), ["daily_deal"] = CurrencyReward(0, 5), ["challenge_bundle"] = CurrencyReward(3000, 0), ["luck"] = CurrencyReward(0, 0), ["duel_time"] = CurrencyReward(0, 0),
		};

		/// <summary>The rewards each gift code gives, one claimable reward each.</summary>
		public static readonly Dictionary<string, RewardProto[]> GiftCodes = new Dictionary<string, RewardProto[]> { ["FISHDAY"] = new[] { CurrencyReward(300, 10) }, ["FISHWEEK"] = new[] { CurrencyReward(500, 0), CurrencyReward(0, 20) } };

		public static RewardProto CurrencyReward(int softCurrency, int hardCurrency) => new RewardProto { softCurrency = softCurrency, hardCurrency = hardCurrency };

		static partial void AddShop(GameModelProto model)
		{
			model.settings.rewardedAdsFishingRewardAdId = FishingAd;
			model.settings.reportAdPlacementCheck = true;
			model.rewardedAds.Add(new RewardedAdProto { id = FishingAd, type = RewardedAdTypeEnumProto.FISHING_REWARD_MULTIPLIER });
			Category(model, ShopItemTypeEnumProto.IN_APP_PURCHASE, Item("hc_small"), Item("hc_big"));
			Category(model, ShopItemTypeEnumProto.SOFT_CURRENCY, Item("sc_small", HARD_CURRENCY, 10), Item("sc_big", HARD_CURRENCY, 100));
			Category(model, ShopItemTypeEnumProto.BUFF, Item("luck", SOFT_CURRENCY, 2000, 5), Item("duel_time", SOFT_CURRENCY, 5000));
			Category(model, ShopItemTypeEnumProto.OFFER_PACK);
			Category(model, ShopItemTypeEnumProto.SHOP_BUNDLE);
			model.offerPacks.Add(new OfferPackProto { id = "starter_pack", price = Item("", HARD_CURRENCY, 30).price });
			model.shopBundles.Add(new ShopBundleProto { id = "daily_deal", price = Item("", SOFT_CURRENCY, 200).price });
			model.shopBundles.Add(new ShopBundleProto { id = "challenge_bundle", inAppPurchaseId = "challenge_bundle" });
			foreach (var (id, cents) in new[] { ("hc_small", 600), ("hc_big", 3000), ("challenge_bundle", 1200) })
				model.inAppPurchasePacks.Add(new InAppPurchasePackProto { id = id, price = cents, currencyCode = "CNY" });
		}

		private static void Category(GameModelProto model, ShopItemTypeEnumProto type, params ShopItemProto[] items)
		{
			var category = new ShopCategoryProto { type = type };
			category.items.AddRange(items);
			model.shopCategories.Add(category);
		}

		/// <summary>An item costing amount of type, or else alternative hard currency.</summary>
		private static ShopItemProto Item(string id, ResourceTypeEnumProto type = HARD_CURRENCY, int amount = 0, int alternative = 0)
		{
			var item = new ShopItemProto { id = id };
			if (amount > 0)
				item.price = new PriceModelProto { defaultPrice = new SinglePriceModelProto { resourceType = type, amount = amount } };
			if (alternative > 0)
				item.price.alternativePrice = new SinglePriceModelProto { resourceType = HARD_CURRENCY, amount = alternative };
			return item;
		}

		public static PriceModelProto PriceOf(string id)
		{
			return Model.shopCategories.SelectMany(c => c.items).FirstOrDefault(i => i.id == id)?.price
				?? Model.offerPacks.FirstOrDefault(o => o.id == id)?.price ?? Model.shopBundles.FirstOrDefault(b => b.id == id)?.price;
		}

		static partial void TextsShop(Dictionary<string, string> texts)
		{
			foreach (var (id, text) in new[]
			{
				("HARD_CURRENCY", "pearls"), ("SOFT_CURRENCY", "coins"), ("hc_small", "Handful of pearls"), ("hc_big", "Chest of pearls"),
				("sc_small", "Bag of coins"), ("sc_big", "Sack of coins"), ("luck", "Luck"), ("duel_time", "Extra duel time"),
				("starter_pack", "Starter pack"), ("daily_deal", "Daily deal"), ("challenge_bundle", "Challenge bundle"), ("gift_code_title", "Gift code"),
				("buy_hard_currency_popup_title", "Not enough pearls"), ("buy_hard_currency_popup_description", "Buy more pearls?"),
				("buy_with_alternative_price_popup_title", "Not enough coins"), ("buy_with_alternative_price_popup_description", "Pay {0} {1} instead?"),
				("insufficient_resources_popup_title", "Not enough resources"), ("insufficient_resources_popup_description", "You cannot afford this yet"),
				("offer_pack_popup_title", "A special offer for you"), ("gift_code_refused", "This gift code is not valid"),
			})
				texts[id] = text;
		}
	}
}
