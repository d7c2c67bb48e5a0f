using System.Collections.Generic;
using System.Linq;
using Assets.Code.Model.Content.Fish;
using Assets.Code.Model.Equipement;
using Assets.Code.Model.Player;
using Assets.Code.Model.Proto;
using Assets.Code.Model.Proto.Content;

namespace Assets.Code.Model.Championship
{
	/// <summary>A championship's standings in the player's league: each player's place, points and gear, its fish and its rewards.</summary>
	public class ChampionshipModel
	{
		public class Entry
		{
			public string Name { get; set; }
			public int Place { get; set; }
			public int Points { get; set; }
			public bool IsLocal { get; set; }
			/// <summary>The rod the player fishes the championship with; null for the local player without every rod of the fishery.</summary>
			public RodModel Rod { get; set; }
			public List<BasePerkModel> Perks { get; set; }
		}

		public ChampionshipStatus Status { get; private set; }
		public string League { get; private set; }
		public List<Entry> Entries { get; private set; }
		public List<FishContentModel> Fishes { get; private set; }
		public List<ChampionshipRewardProto> Rewards { get; private set; }

		/// <summary>The local player's row shows his own best rod and the perks of the fishery's gear; no ranking gives no championship (null).</summary>
		public static ChampionshipModel Create(PlayerProfileModel profile, ChampionshipRanking proto, ChampionshipStatus status, IEnumerable<FishContentModel> visibleFish, IEnumerable<ExtendedGearPerkSlotModel> perks, BackpackModel backpack, RodModel bestRod)
		{
			if (proto == null)
				return null;
			var ownPerks = perks.Select(slot => slot.PerkModel).Where(perk => perk != null).ToList();
			return new ChampionshipModel
			{
				Status = status,
				League = proto.league,
				Entries = proto.entries.OrderBy(e => e.place).Select(e => e.playerInfo.id == profile.Id
					? new Entry { Name = e.playerInfo.name, Place = e.place, Points = e.points, IsLocal = true, Rod = bestRod, Perks = ownPerks }
					: new Entry
					{
						Name = e.playerInfo.name,
						Place = e.place,
						Points = e.points,
						Rod = e.gearInfo == null ? null : RodModel.CreateFromRodInfo(e.gearInfo.rod, true, e.playerInfo.level),
						Perks = BasePerkModel.CreateFromSimpleExtendedGearInfo(e.gearInfo)
					}).ToList(),
				Fishes = visibleFish.Where(f => proto.fishes.Contains(f.Id)).ToList(),
				Rewards = proto.rewards.ToList()
			};
		}
	}
}
