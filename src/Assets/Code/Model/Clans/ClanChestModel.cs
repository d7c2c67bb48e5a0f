/*
 * Holds the clan chest's status and a countdown to its next status, as the chest info gave them.
 */
using System;
using Assets.Code.Model.Proto;
using Assets.Code.Utils;

namespace Assets.Code.Model.Clans
{
	public class ClanChestModel
	{
		public ClanChestStatus Status { get; }
		/// <summary>When the chest reaches its next status.</summary>
		public Countdown NextTime { get; }

		public ClanChestModel(ClanChestInfo info)
		{
			Status = (ClanChestStatus)info.status;
			NextTime = new Countdown(info.timeToNext);
		}

		public class Countdown
		{
			private readonly float end;

			public Countdown(int seconds)
			{
				end = Timer.TimeFromStart + seconds;
			}

			/// <summary>
			/// Clamped at zero once the end has passed; e.g. 30 seconds given at time 100 ends at
			/// 130 and reads 5 at 125.
			/// </summary>
			public float TimeToEnd => Math.Max(0, end - Timer.TimeFromStart);
		}
	}
}
