// The duels' requests: matching with an opponent the server plays itself, the choice of fish, the duel and its result,
// the duel booster, the timed boosters (opened into cards) and the buffs.
using System;
using System.Collections.Generic;
using System.Linq;
using Assets.Code.Model.Proto;
using Assets.Code.Model.Proto.Content;
using ProtoBuf;
using Engine = UnityEngine.Engine;

namespace Server
{
	public static partial class Handlers
	{
		static partial void RegisterDuels(GameServer server)
		{
			var world = server.World;
			double last = World.Now;
			Action tick = null;
			tick = () =>
			{
				if (World.Now < last)
				{
					Engine.BetweenFrames -= tick;
					return;
				}
				last = World.Now;
				lock (world)
				{
					var due = world.Scheduled.Where(a => a.At <= last).ToList();
					world.Scheduled.RemoveAll(due.Contains);
					due.ForEach(a => a.Action());
					if (due.Count > 0)
						System.Threading.Thread.Sleep(5);
				}
			};
			Engine.BetweenFrames += tick;
			server.On<EnterToDuelRequest>((s, r) =>
			{
				var p = s.Player;
				var fish = Content.Model.fishes.Where(f => p.Backpack.lures.Any(l => l.id == f.lureId))
					.OrderBy(f => Content.Model.lures.First(l => l.id == f.lureId).fisheryId != p.FisheryId).Take(3).Select(f => f.id).ToList();
				if (fish.Count == 0)
					return new[] { new EnterToDuelReply { locked = true } };
				var bot = world.Bots[world.BotsPlayed++ % world.Bots.Count];
				var d = p.Duel = new World.Duel { Opponent = new PlayerGeneralInfo { id = "bot" + world.BotsPlayed, name = bot.Name, level = p.Level }, PointsPerSecond = bot.PointsPerSecond, OpponentLeaves = bot.Leaves, Fish = fish };
				At(world, p, world.MatchSeconds, () =>
				{
					p.Session.Send(new OpponentFoundMessage { opponent = d.Opponent });
					At(world, p, world.MatchSeconds, () =>
					{
						d.ChooseEnd = World.Now + world.ChooseSeconds;
						var offer = new SelectDuelFishMessage { timeToChoose = World.Seconds(d.ChooseEnd) };
						offer.fish.AddRange(fish.Select(f => new DuelSelectFishInfo { fishId = f }));
						p.Session.Send(offer);
						At(world, p, world.OpponentChooseSeconds, () =>
						{
							if (!d.OpponentLeaves)
								Choose(world, p, false, fish.Last());
							else
							{
								p.Duel = null;
								p.Session.Send(new DuelInterruptMessage());
							}
						});
						At(world, p, world.ChooseSeconds, () => Choose(world, p, true, fish[0]));
					});
				});
				return new[] { new EnterToDuelReply() };
			});
			server.On<SelectDuelFishRequest>((s, r) =>
			{
				if (s.Player.Duel?.ChooseEnd > 0 && s.Player.Duel.Fish.Contains(r.fishId))
					Choose(world, s.Player, true, r.fishId);
				return new[] { new SelectDuelFishReply() };
			});
			server.On<DuelRefreshRequest>((s, r) => s.Player.Duel == null
				? new IExtensible[] { new DuelInterruptMessage(), new DuelRefreshReply() }
				: new IExtensible[] { new DuelRefreshReply { info = s.Player.Duel.Info() } });
			server.On<ChangeFisheryRequest>((s, r) =>
			{
				s.Player.FisheryId = r.fisheryId;
				return new[] { new ChangeFisheryReply() };
			});
			server.On<SendDuelChatRequest>((s, r) => new IExtensible[0]);
			server.On<ConfirmDuelRequest>((s, r) =>
			{
				if (s.Player.Duel?.Result != null)
					s.Player.Duel = null;
				return new[] { new ConfirmDuelReply() };
			});
			server.On<ExitDuelRequest>((s, r) =>
			{
				if (s.Player.Duel?.ChooseEnd == 0)
					s.Player.Duel = null;
				return new[] { new ExitDuelReply() };
			});
			server.On<ClaimDuelBoosterRequest>((s, r) =>
			{
				var p = s.Player;
				if (p.DuelBoosters == 0)
					return new[] { new ClaimDuelBoosterReply() };
				p.DuelBoosters--;
				return new IExtensible[] { p.ToPlayerInfo(), new ClaimDuelBoosterReply { result = true, reward = OpenBooster(p, World.DuelBoosterId) } };
			});
			server.On<StartOpenTimedBoosterRequest>((s, r) =>
			{
				var slot = s.Player.TimedBoosters.ElementAtOrDefault(r.index);
				if (slot?.Id != null && s.Player.TimedBoosters.All(b => b.OpenAt == null))
					slot.OpenAt = World.Now + World.OpenSeconds;
				return new[] { new StartOpenTimedBoosterReply { info = s.Player.ToPlayerInfo().timedBoosterInfo } };
			});
			server.On<ClaimOpenedTimedBoosterRequest>((s, r) =>
			{
				var p = s.Player;
				var slot = p.TimedBoosters.ElementAtOrDefault(r.index);
				var hardCurrency = p.Resource(ResourceTypeEnumProto.HARD_CURRENCY);
				ClaimableReward reward = null;
				if (slot?.Id != null && (r.instant ? hardCurrency.amount >= slot.Price : slot.OpenAt <= World.Now))
				{
					if (r.instant)
						hardCurrency.amount -= slot.Price;
					reward = OpenBooster(p, slot.Id);
					(slot.Id, slot.OpenAt) = (null, null);
				}
				var info = p.ToPlayerInfo();
				return new IExtensible[] { info, new ClaimOpenedTimedBoosterReply { info = info.timedBoosterInfo, reward = reward } };
			});
			server.On<EquipBuffRequest>((s, r) =>
			{
				var p = s.Player;
				bool ok = p.Buffs.GetValueOrDefault(r.buffId) > 0 && !p.Equipment.buffIds.Contains(r.buffId);
				if (ok)
					p.Equipment.buffIds.Add(r.buffId);
				return new[] { new EquipBuffReply { result = ok } };
			});
			server.On<UnequipBuffRequest>((s, r) => new[] { new UnequipBuffReply { result = s.Player.Equipment.buffIds.Remove(r.buffId) } });
		}

		/// <summary>Runs the action seconds from now (before a frame of the engine, whose clock game and server share) if the duel is the same.</summary>
		private static void At(World world, World.Player p, double seconds, Action action)
		{
			var d = p.Duel;
			world.Scheduled.Add((World.Now + seconds, () =>
			{
				if (p.Duel == d)
					action();
			}));
		}

		/// <summary>A side's choice of fish; once both have chosen the duel starts, and its result comes when it ends.</summary>
		private static void Choose(World world, World.Player p, bool mine, string fishId)
		{
			var d = p.Duel;
			if ((mine ? d.MyFish : d.OpponentFish) != null)
				return;
			if (mine)
				p.Session.Send(new ChosenDuelFishMessage { fishId = d.MyFish = fishId });
			else
				d.OpponentFish = fishId;
			if (d.MyFish == null || d.OpponentFish == null)
				return;
			d.LureId = Content.Model.fishes.First(f => f.id == d.MyFish).lureId;
			d.FisheryId = Content.Model.lures.First(l => l.id == d.LureId).fisheryId;
			d.End = (d.Start = World.Now) + world.DuelSeconds;
			p.Session.Send(new DuelStartMessage { info = d.Info() });
			At(world, p, world.DuelSeconds, () =>
			{
				bool won = d.Score > d.OpponentScore;
				d.Result = new DuelResult { won = won, score = d.Score, opponentScore = d.OpponentScore, trophies = won ? 20 : -Math.Min(10, p.Trophies) };
				p.Trophies += d.Result.trophies;
				var free = p.TimedBoosters.FirstOrDefault(b => b.Id == null);
				if (won && free != null)
					(free.Id, free.IsNew) = ("wooden_chest", true);
				if (won && ++p.Anchors >= World.RequiredAnchors)
				{
					p.Anchors = World.RequiredAnchors;
					p.DuelBoosterDelivery ??= World.Now + world.DeliverSeconds;
				}
				p.Session.Send(new DuelFinishedMessage { result = d.Result });
				p.Session.Send(p.ToPlayerInfo());
			});
		}

		/// <summary>A booster opened into cards: soft currency, and three cards of the player's lures.</summary>
		private static ClaimableReward OpenBooster(World.Player p, string boosterId)
		{
			var cards = new ClaimableRewardPart { id = 1, booster = new ClaimableRewardBoosterInfo { boosterId = boosterId } };
			cards.items.AddRange(Enumerable.Range(0, 3).Select(i => p.Backpack.lures[Random.Shared.Next(p.Backpack.lures.Count)].id)
				.GroupBy(id => id).Select(g => new ClaimableRewardItem { lureId = g.Key, amount = g.Count() }));
			var reward = new ClaimableReward { id = boosterId + Guid.NewGuid().ToString("N"), parts = { new ClaimableRewardPart { id = 0, main = true, resources = { new ClaimableRewardResourceItem { type = ResourceTypeEnumProto.SOFT_CURRENCY, amount = 100 } } }, cards } };
			return p.Rewards[reward.id] = reward;
		}
	}
}
