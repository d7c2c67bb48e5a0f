// The shop's requests: buying for resources, the store's purchases (granted only when paid), reward claims part by part,
// gift codes, the free reward and the rewarded ads; rewards not fully claimed go out after login.
using System.Collections.Generic;
using System.Linq;
using Assets.Code.Model.Proto;
using Assets.Code.Model.Proto.Content;
using ProtoBuf;
using static Assets.Code.Model.Proto.Content.ResourceTypeEnumProto;

namespace Server
{
	public static partial class Handlers
	{
		static partial void RegisterShop(GameServer server)
		{
			var world = server.World;
			server.On<ShopEnterRequest>((s, r) => new IExtensible[0]);
			server.On<BuyRequest>((s, r) => Buy(world, s.Player, r));
			server.On<ClaimRewardPartRequest>((s, r) =>
			{
				// A reward the server does not know is answered as claimed, giving nothing.
				var reward = s.Player.Claim(r.rewardId, r.partId) ?? new ClaimableReward { id = r.rewardId, parts = { new ClaimableRewardPart { id = r.partId, claimed = true } } };
				return new IExtensible[] { s.Player.ToPlayerInfo(), new ClaimRewardPartReply { reward = reward } };
			});
			server.On<InAppPurchaseInitRequest>((s, r) =>
			{
				var reply = new InAppPurchaseInitReply();
				reply.allItems.AddRange(Content.Model.inAppPurchasePacks.Select(p => p.id));
				reply.basicItems.Add(reply.allItems[0]);
				return new[] { reply };
			});
			server.On<InAppPurchaseVerifyReceiptRequest>((s, r) =>
			{
				var p = s.Player;
				var reply = new InAppPurchaseVerifyReceiptReply { valid = world.PaidOrders.Remove(r.receipt ?? "") && Content.ShopRewards.ContainsKey(r.itemId) };
				reply.reward = reply.valid ? p.Reward(Content.ShopRewards[r.itemId]) : null;
				if (reply.valid)
					p.Bought.UnionWith(Content.Model.shopBundles.Where(b => b.inAppPurchaseId == r.itemId).Select(b => b.id));
				return new IExtensible[] { p.ToPlayerInfo(), reply };
			});
			server.On<GiftCodeClaimRequest>((s, r) =>
			{
				var code = r.code?.Trim().ToUpperInvariant() ?? "";
				var reply = new GiftCodeClaimReply { valid = Content.GiftCodes.ContainsKey(code) && s.Player.GiftCodes.Add(code) };
				if (reply.valid)
					reply.rewards.AddRange(Content.GiftCodes[code].Select(g => s.Player.Reward(g, s.Player.Equipment.lureId)));
				return new[] { reply };
			});
			server.On<ClaimFreeRewardRequest>((s, r) =>
			{
				var p = s.Player;
				var reply = new ClaimFreeRewardReply();
				if (p.FreeRewardAt <= World.Now)
				{
					p.FreeRewardAt = World.Now + world.FreeRewardSeconds;
					reply.reward = p.Reward(Content.CurrencyReward(100, 0), p.Equipment.lureId);
				}
				reply.freeReward = p.FreeReward();
				return new[] { reply };
			});
			server.On<RewardedAdPlacementCheckRequest>((s, r) => new[] { new RewardedAdPlacementCheckReply() });
			server.On<RewardedAdShowAttemptRequest>((s, r) => new[] { new RewardedAdShowAttemptReply() });
			server.On<RewardedAdShowResultRequest>((s, r) =>
			{
				var p = s.Player;
				int views = p.AdViews.GetValueOrDefault(r.placementId);
				if (r.adShowResult == RewardedAdShowResultRequest.AdShowResult.Complete && world.AdsEnabled && views < world.AdViewsPerPlacement)
				{
					p.AdViews[r.placementId] = views + 1;
					if (r.placementId == Content.FishingAd)
						p.Resource(SOFT_CURRENCY).amount += p.LastCatchSoftCurrency;
					p.LastCatchSoftCurrency = 0;
				}
				return new IExtensible[] { p.ToPlayerInfo(), new RewardedAdShowResultReply() };
			});
		}

		static partial void MyProfileShop(Session session, MyProfileReply reply, List<IExtensible> before)
		{
			var p = session.Player;
			if (session.Server.World.WelcomeRewards && !p.Welcomed)
			{
				p.Welcomed = true;
				p.Reward(Content.CurrencyReward(200, 0), p.Equipment.lureId);
				p.Reward(Content.CurrencyReward(0, 10), p.Equipment.lureId);
			}
			var rewards = new AfterLoginClaimableRewards();
			rewards.rewards.AddRange(p.Rewards.Values);
			if (rewards.rewards.Count > 0)
				before.Add(rewards);
		}

		/// <summary>Pays the price in the requested resource for the item's reward; a refused purchase has none.</summary>
		private static IEnumerable<IExtensible> Buy(World world, World.Player p, BuyRequest r)
		{
			var price = Content.PriceOf(r.itemId);
			var single = new[] { price?.defaultPrice, price?.alternativePrice }.FirstOrDefault(x => x != null && x.resourceType == r.resourceType);
			bool offer = Content.Model.offerPacks.Any(o => o.id == r.itemId) || Content.Model.shopBundles.Any(b => b.id == r.itemId);
			if (single == null || p.Resource(single.resourceType).amount < single.amount || !Content.ShopRewards.ContainsKey(r.itemId)
				|| offer && !p.Offers(world).Any(o => o.id == r.itemId && !o.bought))
				return new[] { new BuyReply() };
			p.Resource(single.resourceType).amount -= single.amount;
			if (offer)
				p.Bought.Add(r.itemId);
			if (Content.Model.buffs.Any(b => b.id == r.itemId))
				p.Buffs[r.itemId] = p.Buffs.GetValueOrDefault(r.itemId) + 1;
			var reward = p.Reward(Content.ShopRewards[r.itemId], r.itemId == "starter_pack" ? p.Equipment.lureId : null);
			return new IExtensible[] { p.ToPlayerInfo(), new BuyReply { reward = reward } };
		}
	}
}
