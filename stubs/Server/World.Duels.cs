// The duels' part of the world: a duel against an opponent the server plays itself, the duel booster, the timed
// booster slots and the buffs, timed in engine seconds (World.Now).
using System;
using System.Collections.Generic;
using System.Linq;
using Assets.Code.Model.Proto;
using Assets.Code.Model.Proto.Content;

namespace Server
{
	public partial class World
	{
		public const int RequiredAnchors = 3, OpenSeconds = 60;
		public const string DuelBoosterId = "duel_booster";

		/// <summary>Seconds to find the opponent (and then to offer the fish), to choose (player, opponent), of a duel, of a duel booster's delivery.</summary>
		public double MatchSeconds = 1, ChooseSeconds = 15, OpponentChooseSeconds = 3, DuelSeconds = 60, DeliverSeconds = 30;

		/// <summary>The opponents the server plays, in turn; one that leaves drops out while choosing, which interrupts the duel.</summary>
		public List<(string Name, int PointsPerSecond, bool Leaves)> Bots = new List<(string, int, bool)> { ("Marlin Joe", 3, false), ("Pike Anna", 5, true) };
		public int BotsPlayed;
		public readonly List<(double At, Action Action)> Scheduled = new List<(double, Action)>();

		public partial class Player
		{
			public Duel Duel;
			public int DuelBoosters, Anchors = RequiredAnchors, Trophies;
			public double? DuelBoosterDelivery = Now + 20;
			public readonly TimedSlot[] TimedBoosters = { new TimedSlot { Id = "wooden_chest" }, new TimedSlot { Id = "silver_chest" }, new TimedSlot(), new TimedSlot() };
			public readonly Dictionary<string, int> Buffs = new Dictionary<string, int> { { "luck", 3 }, { "duel_time", 1 } };

			/// <summary>Points the player scores while a duel runs (a fish caught).</summary>
			public void AddDuelPoints(int points)
			{
				if (Duel?.Result == null && Duel?.End > Now)
					Duel.Score += points;
			}

			partial void FillDuels(PlayerInfo info)
			{
				if (DuelBoosterDelivery <= Now)
				{
					DuelBoosters++;
					Anchors = 0;
					DuelBoosterDelivery = null;
				}
				info.duelBoosterInfo = new DuelBoosterInfo { amount = DuelBoosters, anchors = Anchors, timeToDeliver = Seconds(DuelBoosterDelivery) };
				info.timedBoosterInfo = new TimedBoosterInfo();
				foreach (var slot in TimedBoosters)
				{
					var booster = new TimedBooster { boosterId = slot.Id, isNew = slot.IsNew };
					if (slot.Id != null)
						booster.instantOpenPrice = new SinglePriceModelProto { resourceType = ResourceTypeEnumProto.HARD_CURRENCY, amount = slot.Price };
					if (slot.OpenAt != null)
						booster.timeToOpen = Seconds(slot.OpenAt);
					slot.IsNew = false;
					info.timedBoosterInfo.boosters.Add(booster);
				}
				info.backpack.buffs.AddRange(Buffs.Select(b => new Buff { id = b.Key, amount = b.Value }));
				info.generalInfo.throphies += Trophies;
			}
		}

		public static int Seconds(double? at) => at == null ? 0 : Math.Max(0, (int)Math.Ceiling(at.Value - Now));

		public class TimedSlot
		{
			public string Id;
			public double? OpenAt;
			public bool IsNew;

			public int Price => 1 + (OpenAt == null ? OpenSeconds : Seconds(OpenAt)) / 10;
		}

		/// <summary>A duel: Fish are offered once ChooseEnd is set; it runs from Start to End once both sides have chosen.</summary>
		public class Duel
		{
			public PlayerGeneralInfo Opponent;
			public int PointsPerSecond, Score;
			public bool OpponentLeaves;
			public List<string> Fish;
			public string MyFish, OpponentFish, FisheryId, LureId;
			public double ChooseEnd, Start, End;
			public DuelResult Result;

			public int OpponentScore => End == 0 ? 0 : (int)Math.Round(Math.Min(Now, End) - Start) * PointsPerSecond;

			public InDuelInfo Info() => new InDuelInfo { opponent = Opponent, score = Score, opponentScore = OpponentScore, timeToEnd = Seconds(End), fisheryId = FisheryId, lureId = LureId };
		}
	}
}
