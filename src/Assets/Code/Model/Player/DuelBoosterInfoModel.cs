using System;
using Assets.Code.Model.Backpack;
using Assets.Code.Model.Proto;
using Assets.Code.Utils;

namespace Assets.Code.Model.Player
{
	/// <summary>
	/// The duel booster: duels won bring anchors; with the required anchors a booster is delivered
	/// after TimeToDeliver seconds, and Amount boosters then wait to be claimed.
	/// </summary>
	public class DuelBoosterInfoModel
	{
		private float deliverTimestamp;

		public DuelBoosterInfoModel(int requiredAnchors, BoosterModel booster)
		{
			RequiredAnchors = requiredAnchors;
			Booster = booster;
		}

		public int RequiredAnchors { get; private set; }

		public BoosterModel Booster { get; private set; }

		public int Amount { get; private set; }

		public int Anchors { get; private set; }

		public float TimeToDeliver
		{
			get { return Math.Max(0, deliverTimestamp - Timer.TimeFromStart); }
		}

		public bool IsReadyToClaim
		{
			get { return Amount > 0; }
		}

		public void Update(DuelBoosterInfo proto)
		{
			Amount = proto.amount;
			Anchors = proto.anchors;
			deliverTimestamp = Timer.TimeFromStart + proto.timeToDeliver;
		}
	}
}
