// Stand-in for the game server's gear state of a player: the start's perk slots and rods, the perks a shuffle drew.
using System.Collections.Generic;
using System.Linq;
using Assets.Code.Model.Proto;
using Assets.Code.Model.Proto.Content;

namespace Server
{
	public partial class World
	{
		public partial class Player
		{
			/// <summary>The perks the last shuffle of a slot (extended gear id, slot) drew, to choose one.</summary>
			public readonly Dictionary<(string, int), List<string>> ShuffledPerks = new Dictionary<(string, int), List<string>>();

			/// <summary>Completes the start's gear (Start gives the extended gears and rod 1), as Content.Gear.cs says.</summary>
			internal void StartGear(GameModelProto model)
			{
				foreach (var gear in Backpack.extendedGears)
					gear.slots.AddRange(new[] { new PerkSlot(), new PerkSlot(), new PerkSlot() });
				var slot = Backpack.extendedGears[0].slots[0];
				slot.perkId = model.extendedGearPerks.FirstOrDefault()?.id;
				slot.isNew = slot.perkId != null;
				var first = Backpack.rods[0];
				foreach (var id in new[] { first.contentId, first.contentId }.Concat(model.rods.Select(r => r.id).Where(id => id != first.contentId)))
				{
					var rod = ProtoBuf.Serializer.DeepClone(first);
					rod.assignedLures.Clear();
					rod.contentId = id;
					rod.instanceId = (ulong)Backpack.rods.Count + 1;
					rod.isNew = rod.instanceId == 2;
					Backpack.rods.Add(rod);
				}
			}
		}
	}
}
