// Stand-in for the game server's gear content: per fishery an extended gear "<fishery>_gear" and a rod "<fishery>_rod"
// (levels 2 and 3 take 2 and 3 rods of its level), two rod properties, and a perk per fish of the fishery "<fish>_perk".
// A new player starts with: for each fishery the extended gear "<fishery>_gear" at level 1 with 3 perk slots (the first
// fishery's first slot holding its first perk, "bass_perk", new); rods "lake_rod" level 1, instance ids 1 (the lake
// lures assigned), 2 (new) and 3, and "river_rod" level 1, instance id 4; each rod with "rod_power" and "rod_luck".
using System.Collections.Generic;
using System.Linq;
using Assets.Code.Model.Proto.Content;

namespace Server
{
	public static partial class Content
	{
		public const ResourceTypeEnumProto RedrawResource = ResourceTypeEnumProto.SOFT_CURRENCY, ShuffleResource = ResourceTypeEnumProto.SOFT_CURRENCY,
			PremiumResource = ResourceTypeEnumProto.HARD_CURRENCY;

		static partial void AddGear(GameModelProto model)
		{
			model.rodProperties.Add(new RodPropertyProto { id = "rod_power", translationId = "rod_power", minValue = 1, maxValue = 10, redrawPrice = 20 });
			model.rodProperties.Add(new RodPropertyProto { id = "rod_luck", translationId = "rod_luck", minValue = 0, maxValue = 5, redrawPrice = 30 });
			foreach (var fishery in model.fisheries)
			{
				var gear = fishery.id + "_gear";
				model.extendedGears.Add(new ExtendedGearProto { id = gear, fisheryId = fishery.id, minLevelToUnlockRods = 5 * model.extendedGears.Count, premiumPrice = 20, shufflePrice = 100 });
				model.rods.Add(new RodProto { id = fishery.id + "_rod", translationId = "rod_basic", extendedGearId = gear, properties = { "rod_power", "rod_luck" },
					levels = { new RodLevelProto { level = 2, requiredRods = 2 }, new RodLevelProto { level = 3, requiredRods = 3 } } });
				foreach (var fish in model.lures.Where(l => l.fisheryId == fishery.id).Select(l => model.fishes.FirstOrDefault(f => f.id == l.fishId)).Where(f => f != null))
					model.extendedGearPerks.Add(new ExtendedGearPerkProto { id = fish.id + "_perk", translationId = fish.translationId, fishId = fish.id });
			}
		}

		static partial void TextsGear(Dictionary<string, string> texts)
		{
			foreach (var pair in new[]
			{
				"rod_basic", "Basic rod", "rod_power", "Power", "rod_luck", "Luck", "gear_rod_level", "level {0}", "gear_rod_new", "(new)",
				"gear_perk_new", "(new)", "gear_perk_empty", "Empty slot", "gear_licence_basic", "Basic licence, level {0}",
				"gear_licence_premium", "Premium licence, level {0}", "gear_licence_premium_mark", "(premium)", "gear_filter_ALL", "All rods",
				"gear_filter_NEW", "New rods", "gear_rods_Locked", "Rods locked", "gear_rods_LockedByLevel", "Rods unlock at a higher level",
				"gear_tab_rods", "Rods", "gear_tab_perks", "Perks", "noRodsToUse", "No other rods of level {rod_lvl}", "gear_level_up", "Gear level {0}!",
			}.Chunk(2))
				texts[pair[0]] = pair[1];
		}
	}
}
