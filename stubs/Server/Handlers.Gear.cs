// The gear requests: lures (equip, upgrade), rods (see, evolve, redraw a property, force lures on and free them), an
// extended gear's premium licence and perk shuffles. What is paid for pushes the player's data before the reply.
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
		private const int LureFuseCards = 5;
		private static readonly Random gearRandom = new Random();

		static partial void RegisterGear(GameServer server)
		{
			server.On<EquipLureRequest>((s, r) =>
			{
				bool owned = s.Player.Backpack.lures.Any(l => l.id == r.lureId);
				if (owned)
					s.Player.Equipment.lureId = r.lureId;
				return new IExtensible[] { new EquipLureReply { success = owned } };
			});
			server.On<UpgradeLureRequest>((s, r) =>
			{
				var lure = s.Player.Backpack.lures.FirstOrDefault(l => l.id == r.lureId);
				if (lure == null || lure.amount < LureFuseCards)
					return new IExtensible[] { new UpgradeLureReply() };
				lure.amount -= LureFuseCards;
				(lure.cap ?? (lure.cap = new FishingCap { limit = LureCap })).limit += LureCap / 10;
				return new IExtensible[] { new UpgradeLureReply { success = true, lure = lure } };
			});
			server.On<MarkRodAsSeenRequest>((s, r) =>
			{
				var rod = FindRod(s.Player, r.rodId);
				if (rod != null)
					rod.isNew = false;
				return new IExtensible[] { new MarkRodAsSeenReply() };
			});
			server.On<EvolveRodRequest>((s, r) => new IExtensible[] { Evolve(s.Player, r) });
			server.On<RedrawRodPropertyRequest>((s, r) =>
			{
				var property = FindRod(s.Player, r.rodId)?.properties.FirstOrDefault(x => x.id == r.propertyId);
				var content = Content.Model.rodProperties.FirstOrDefault(c => c.id == r.propertyId);
				if (property == null || content == null || r.price != content.redrawPrice)
					return new IExtensible[] { new RedrawRodPropertyReply() };
				if (!Spend(s.Player, Content.RedrawResource, r.price))
					return new IExtensible[] { new RedrawRodPropertyReply { notEnoughResources = true } };
				property.value = (float)Math.Round(content.minValue + gearRandom.NextDouble() * (content.maxValue - content.minValue), 1);
				return new IExtensible[] { s.Player.ToPlayerInfo(), new RedrawRodPropertyReply { success = true, value = property.value } };
			});
			server.On<ForceAssignLureToRod>((s, r) =>
			{
				var rod = FindRod(s.Player, r.rodId);
				var reply = new ForceAssignLureToRodReply();
				if (rod == null || !s.Player.Backpack.lures.Any(l => l.id == r.lureId) || Content.Model.lures.First(l => l.id == r.lureId).fisheryId != FisheryOf(rod))
					return new IExtensible[] { reply };
				foreach (var other in s.Player.Backpack.rods)
					if (other.assignedLures.Remove(r.lureId) | other.forcedLures.Remove(r.lureId))
						reply.rods.Add(other);
				rod.assignedLures.Add(r.lureId);
				rod.forcedLures.Add(r.lureId);
				if (!reply.rods.Contains(rod))
					reply.rods.Add(rod);
				reply.success = true;
				return new IExtensible[] { reply };
			});
			server.On<UnassignForcedLureFromRod>((s, r) =>
			{
				var rod = FindRod(s.Player, r.rodId);
				if (rod == null || rod.forcedLures.Count == 0)
					return new IExtensible[] { new UnassignForcedLureFromRodReply() };
				var best = s.Player.Backpack.rods.Where(o => FisheryOf(o) == FisheryOf(rod)).OrderByDescending(o => o.level).ThenBy(o => o.instanceId).First();
				foreach (var lure in rod.forcedLures)
				{
					rod.assignedLures.Remove(lure);
					best.assignedLures.Add(lure);
				}
				rod.forcedLures.Clear();
				return new IExtensible[] { s.Player.ToPlayerInfo(), new UnassignForcedLureFromRodReply { success = true, rod = rod } };
			});
			server.On<UpgradeExtendedGearToPremiumRequest>((s, r) =>
			{
				var gear = s.Player.Backpack.extendedGears.FirstOrDefault(g => g.id == r.extendedGearId);
				if (gear == null || gear.premium || !Spend(s.Player, Content.PremiumResource, Content.Model.extendedGears.First(g => g.id == gear.id).premiumPrice))
					return new IExtensible[] { new UpgradeExtendedGearToPremiumReply() };
				gear.premium = true;
				return new IExtensible[] { s.Player.ToPlayerInfo(), new UpgradeExtendedGearToPremiumReply { success = true, extendedGear = gear } };
			});
			server.On<ShuffleExtendedGearPerkRequest>((s, r) => Shuffle(s.Player, r));
			server.On<ConfirmShuffledExtendedGearPerkRequest>((s, r) =>
			{
				var gear = s.Player.Backpack.extendedGears.FirstOrDefault(g => g.id == r.extendedGearId);
				List<string> drawn;
				if (gear == null || !s.Player.ShuffledPerks.TryGetValue((gear.id, r.slot), out drawn) || !drawn.Contains(r.perkId))
					return new IExtensible[] { new ChooseShuffledExtendedGearPerkReply() };
				s.Player.ShuffledPerks.Remove((gear.id, r.slot));
				gear.slots[r.slot].perkId = r.perkId;
				gear.slots[r.slot].isNew = false;
				return new IExtensible[] { new ChooseShuffledExtendedGearPerkReply { success = true, extendedGear = gear } };
			});
		}

		private static Rod FindRod(World.Player p, ulong id) => p.Backpack.rods.Find(r => r.instanceId == id);

		private static string FisheryOf(Rod rod)
		{
			var gearId = Content.Model.rods.First(c => c.id == rod.contentId).extendedGearId;
			return Content.Model.extendedGears.First(g => g.id == gearId).fisheryId;
		}

		private static bool Spend(World.Player p, ResourceTypeEnumProto type, int amount)
		{
			var resource = p.Resource(type);
			if (resource.amount < amount)
				return false;
			resource.amount -= amount;
			return true;
		}

		/// <summary>Uses up as many rods of the rod's kind and level as the next level requires; their lures go to the rod.</summary>
		private static EvolveRodReply Evolve(World.Player p, EvolveRodRequest r)
		{
			var rod = FindRod(p, r.rodId);
			var next = rod == null ? null : Content.Model.rods.First(c => c.id == rod.contentId).levels.FirstOrDefault(l => l.level == rod.level + 1);
			var used = r.resourceRodIds.Distinct().Select(id => FindRod(p, id)).ToList();
			if (next == null || used.Count != next.requiredRods || used.Any(u => u == null || u == rod || u.contentId != rod.contentId || u.level != rod.level))
				return new EvolveRodReply();
			foreach (var u in used)
			{
				p.Backpack.rods.Remove(u);
				rod.assignedLures.AddRange(u.assignedLures);
				rod.forcedLures.AddRange(u.forcedLures);
			}
			rod.level++;
			rod.isNew = false;
			return new EvolveRodReply { success = true, rod = rod };
		}

		/// <summary>Draws up to three perks of the fishery's fish other than the slot's, for the shuffle price.</summary>
		private static IEnumerable<IExtensible> Shuffle(World.Player p, ShuffleExtendedGearPerkRequest r)
		{
			var gear = p.Backpack.extendedGears.FirstOrDefault(g => g.id == r.extendedGearId);
			var content = Content.Model.extendedGears.FirstOrDefault(g => g.id == r.extendedGearId);
			var fish = Content.Model.lures.Where(l => l.fisheryId == content?.fisheryId).Select(l => l.fishId).ToList();
			var perks = gear == null || r.slot < 0 || r.slot >= gear.slots.Count ? new List<string>() : Content.Model.extendedGearPerks
				.Where(k => fish.Contains(k.fishId) && k.id != gear.slots[r.slot].perkId).OrderBy(k => gearRandom.Next()).Take(3).Select(k => k.id).ToList();
			if (perks.Count == 0 || !Spend(p, Content.ShuffleResource, content.shufflePrice))
				return new IExtensible[] { new ShuffleExtendedGearPerkReply() };
			p.ShuffledPerks[(gear.id, r.slot)] = perks;
			var reply = new ShuffleExtendedGearPerkReply { success = true };
			reply.perks.AddRange(perks.Select(id => new ShuffledPerk { perkId = id }));
			return new IExtensible[] { p.ToPlayerInfo(), reply };
		}
	}
}
