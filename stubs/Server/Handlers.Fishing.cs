// The fishing requests: the cast (a fish of the player's fishery on the line), the paid restart, the catch's result and
// the world ranking of a fish.
using System;
using System.Collections.Generic;
using System.Linq;
using Assets.Code.Model.Proto;
using Assets.Code.Model.Proto.Content;
using ProtoBuf;

namespace Server
{
	public static partial class Handlers
	{
		private const int LureCap = 100;

		static partial void RegisterFishing(GameServer server)
		{
			var world = server.World;
			server.On<StartFishingRequest>((session, request) => new IExtensible[] { Cast(session.Player) });
			server.On<RestartFishingRequest>((session, request) =>
			{
				var price = Content.Model.settings.restartFishingPrice;
				var single = new[] { price.defaultPrice, price.alternativePrice }.FirstOrDefault(p => p != null && p.resourceType == request.resourceType);
				var resource = single == null ? null : session.Player.Resource(single.resourceType);
				if (resource == null || resource.amount < single.amount)
					return new IExtensible[0];
				resource.amount -= single.amount;
				return new IExtensible[] { session.Player.ToPlayerInfo(), Cast(session.Player) };
			});
			server.On<FinishFishingRequest>((session, request) => Finish(world, session.Player, request));
			server.On<WorldFishRankingRequest>((session, request) =>
			{
				var reply = new WorldFishRankingReply();
				reply.entries.AddRange(world.Players.Values.Where(p => p.Records.ContainsKey(request.fishId)).OrderByDescending(p => p.Records[request.fishId])
					.Select((p, i) => new WorldFishRankingEntry { position = i + 1, playerName = p.Name, weight = p.Records[request.fishId], own = p == session.Player }));
				return new IExtensible[] { reply };
			});
		}

		/// <summary>A fish of a common, rare or epic lure of the player's fishery; in turn it pulls (force 0.6) for 6 s and gives way (-0.6) for 3 s.</summary>
		private static StartFishingReply Cast(World.Player player)
		{
			var fishes = Content.Model.lures.Where(l => l.fisheryId == player.FisheryId && l.rarity != RarityEnumProto.LEGENDARY && l.fishId != null)
				.Select(l => Content.Model.fishes.First(f => f.id == l.fishId)).ToList();
			var fish = fishes[Random.Shared.Next(fishes.Count)];
			var reply = new StartFishingReply { id = fish.id, weight = fish.minWeight + (float)Random.Shared.NextDouble() * (fish.maxWeight - fish.minWeight), fishHP = fish.hp, damage = 100, firstStrikeDamage = 100, lineBreakDuration = 3, lineMax = 100 };
			for (int time = 0; time < 120; time += 9)
			{
				reply.fishAggressions.Add(new FishAggression { time = time, force = 0.6f });
				reply.fishAggressions.Add(new FishAggression { time = time + 6, force = -0.6f });
			}
			return player.Hooked = reply;
		}

		/// <summary>A catch gives the player the fish, its soft currency and a count on the lure's cap, and counts for the duel, the events and the quests; their updates go out before the reply.</summary>
		private static IEnumerable<IExtensible> Finish(World world, World.Player p, FinishFishingRequest request)
		{
			var hooked = p.Hooked;
			p.Hooked = null;
			if (hooked == null || request.result != FinishFishingRequest.FishingResult.SUCCESS)
				return new IExtensible[] { new FinishFishingReply { failureInfo = new FailureFinishFishingInfo { atLeastSize = (int)(hooked?.weight ?? 0), atMostSize = (int)Math.Ceiling(hooked?.weight ?? 0) } } };
			var fish = Content.Model.fishes.First(f => f.id == hooked.id);
			float size = (hooked.weight - fish.minWeight) / (fish.maxWeight - fish.minWeight), record;
			var info = new SuccessFinishFishingInfo { fishSizeId = size < 0.4f ? "small" : size < 0.8f ? "medium" : "big", basePoints = (int)(fish.maxPoints * hooked.weight / fish.maxWeight), bonusComboPoints = 10 * request.combo };
			info.scReward = info.basePoints / 2;
			if (p.Records.TryGetValue(fish.id, out record) && hooked.weight > record)
				info.badges.Add(SuccessFinishFishingInfo.Badge.NEW_RECORD);
			if (world.Players.Values.All(o => !o.Records.TryGetValue(fish.id, out record) || hooked.weight > record))
				info.badges.Add(SuccessFinishFishingInfo.Badge.WORLD_RECORD);
			p.Records[fish.id] = Math.Max(hooked.weight, p.Records.GetValueOrDefault(fish.id));
			p.CaughtFishAmount++;
			p.ComboRecord = Math.Max(p.ComboRecord, request.combo);
			p.Resource(ResourceTypeEnumProto.SOFT_CURRENCY).amount += info.scReward;
			var lure = p.Backpack.lures.FirstOrDefault(l => l.id == p.Equipment.lureId);
			if (lure != null)
			{
				info.capInfo = lure.cap ?? (lure.cap = new FishingCap { limit = LureCap });
				info.capInfo.capped = ++info.capInfo.caught >= info.capInfo.limit;
			}
			int points = info.basePoints + info.bonusComboPoints;
			p.AddDuelPoints(points);
			var replies = world.Caught(p, fish.id, points, info.fishSizeId);
			replies.AddRange(p.CaughtForQuests(fish.id));
			replies.AddRange(p.Gain(world, info.scReward, points));
			replies.Add(p.ToPlayerInfo());
			replies.Add(new FinishFishingReply { successInfo = info });
			return replies;
		}
	}
}
