// The shop's part of the world: a player's offers and purchases, the rewards given him and not fully claimed, his gift
// codes, free reward, rewarded-ad views and level points.
using System.Collections.Generic;
using System.Linq;
using Assets.Code.Model.Proto;
using Assets.Code.Model.Proto.Content;
using ProtoBuf;

namespace Server
{
	public partial class World
	{
		/// <summary>Settings: "rewards" (a new player has rewards to claim), "offerpack" (he is offered a pack), "noads", "levelup" (a new player is a point short of level 2).</summary>
		public bool WelcomeRewards = Setting("rewards"), OfferPack = Setting("offerpack"), AdsEnabled = !Setting("noads");

		/// <summary>Offer pack ids the server lists first among the player's packs though it offers them to no one.</summary>
		public readonly List<string> UnofferedPacks = new List<string>();

		public int AdViewsPerPlacement = 3, FreeRewardSeconds = 60, LevelPoints = 500;

		/// <summary>Orders the publisher's payment service reported paid (it is not here).</summary>
		public readonly HashSet<string> PaidOrders = new HashSet<string>();

		public partial class Player
		{
			public readonly Dictionary<string, ClaimableReward> Rewards = new Dictionary<string, ClaimableReward>();
			public readonly HashSet<string> Bought = new HashSet<string>(), GiftCodes = new HashSet<string>();
			public readonly Dictionary<string, int> AdViews = new Dictionary<string, int>();
			public bool Welcomed;
			public int Points = Setting("levelup") ? 499 : 0, LastCatchSoftCurrency;
			private int lastReward;
			/// <summary>When the free reward can be claimed again.</summary>
			public double FreeRewardAt;

			/// <summary>A reward to claim part by part: its resources, then a card of the lure when one is given.</summary>
			public ClaimableReward Reward(RewardProto reward, string lureId = null)
			{
				var claimable = new ClaimableReward { id = Id + "-r" + ++lastReward };
				var main = new ClaimableRewardPart { id = 0, main = true };
				foreach (var (type, amount) in new[] { (ResourceTypeEnumProto.SOFT_CURRENCY, reward.softCurrency), (ResourceTypeEnumProto.HARD_CURRENCY, reward.hardCurrency) })
					if (amount > 0)
						main.resources.Add(new ClaimableRewardResourceItem { type = type, amount = amount });
				claimable.parts.Add(main);
				if (lureId != null)
					claimable.parts.Add(new ClaimableRewardPart { id = 1, items = { new ClaimableRewardItem { lureId = lureId, amount = 1 } } });
				return Rewards[claimable.id] = claimable;
			}

			/// <summary>Gives a part's resources and lures; null when the reward or the part is unknown or claimed.</summary>
			public ClaimableReward Claim(string id, int partId)
			{
				var part = Rewards.GetValueOrDefault(id ?? "")?.parts.FirstOrDefault(p => p.id == partId && !p.claimed);
				if (part == null)
					return null;
				part.claimed = true;
				foreach (var resource in part.resources)
					Resource(resource.type).amount += resource.amount;
				foreach (var item in part.items)
				{
					var lure = Backpack.lures.FirstOrDefault(l => l.id == item.lureId);
					if (lure == null)
						Backpack.lures.Add(lure = new Lure { id = item.lureId });
					lure.amount += item.amount;
				}
				var reward = Rewards[id];
				if (reward.parts.All(p => p.claimed))
					Rewards.Remove(id);
				return Serializer.DeepClone(reward);
			}

			/// <summary>A catch's coins and points; each LevelPoints times the level in points is a level up.</summary>
			public IEnumerable<IExtensible> Gain(World world, int softCurrency, int points)
			{
				LastCatchSoftCurrency = softCurrency;
				for (Points += points; Points >= world.LevelPoints * Level; Points -= world.LevelPoints * Level)
					yield return new LevelUpMessage { level = ++Level, reward = Reward(Content.CurrencyReward(0, 5 * Level), Equipment.lureId) };
			}

			public IEnumerable<OfferedBundle> Offers(World world)
			{
				var offers = world.OfferPack ? new[] { "daily_deal", "challenge_bundle", "starter_pack" } : new[] { "daily_deal", "challenge_bundle" };
				return offers.Select(id => new OfferedBundle { id = id, bundleId = id, bought = Bought.Contains(id),
					type = id == "daily_deal" ? OfferedBundle.Type.DAILY_DEAL : id == "challenge_bundle" ? OfferedBundle.Type.CHALLENGE : OfferedBundle.Type.OFFERPACK });
			}

			public FreeReward FreeReward() => new FreeReward { amount = FreeRewardAt <= Now ? 1 : 0, timeToNext = Seconds(FreeRewardAt) };

			partial void FillShop(PlayerInfo info)
			{
				var world = Session?.Server.World;
				if (world == null)
					return;
				info.offeredBundles.AddRange(Offers(world));
				info.offerPacksInfos.AddRange(world.UnofferedPacks);
				info.offerPacksInfos.AddRange(info.offeredBundles.Where(o => o.type == OfferedBundle.Type.OFFERPACK).Select(o => o.id));
				info.rewardedAdsEnabled = world.AdsEnabled;
				info.availableRewardedAds.AddRange(Content.Model.rewardedAds.Select(a => a.id).Where(id => AdViews.GetValueOrDefault(id) < world.AdViewsPerPlacement));
				info.freeReward = FreeReward();
			}
		}
	}
}
