/*
 * Builds a short event's standings from a ranking reply. Player entries and clan entries are each
 * sorted by ascending place, and every reward range is converted to a model.
 */
using System.Collections.Generic;
using System.Linq;
using Assets.Code.Model.Events.ShortEvents;
using Assets.Code.Model.Proto;

namespace Assets.Code.Model.Events
{
	/// <summary>A short event's standings: players, clans and the rewards by place.</summary>
	public class ShortEventRankingModel
	{
		public string EventId { get; }
		public List<EventRankingEntry> Entries { get; }
		public List<EventClanRankingEntry> ClanEntries { get; }
		public List<ShortEventRankingRewardModel> Rewards { get; }

		public ShortEventRankingModel(GetEventRankingReply reply)
		{
			EventId = reply.eventId;
			// Sorting makes list order follow place, whatever order the reply used.
			Entries = reply.entries.OrderBy(e => e.place).ToList();
			// A reply without clan rankings gives an empty list, so ClanEntries is never null.
			ClanEntries = reply.clanRankings == null ? new List<EventClanRankingEntry>() : reply.clanRankings.entries.OrderBy(e => e.place).ToList();
			Rewards = reply.rewards.Select(r => new ShortEventRankingRewardModel(r)).ToList();
		}
	}
}
