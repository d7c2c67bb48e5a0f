using System.Collections.Generic;
using System.Linq;
using Assets.Code.Model.Clans;
using Assets.Code.Model.Proto;
using Assets.Code.Model.Proto.Content;

namespace Assets.Code.Model.Events.ClanEvents
{
	/// <summary>An event of the player's clan: its score, the clans' standings in its bucket, its leagues and their rewards (content).</summary>
	public class ClanEventModel : EventModel
	{
		public ClanEventModel(ClanEventInfo info)
		{
			Update(info);
		}

		public ClanEventInfo.Status Status { get; private set; }
		public string AssignedLeague { get; private set; }
		public string RewardsLeague { get; private set; }
		public List<ClanEventRankingEntry> ClanRanking { get; private set; }
		public ClanEventProto Content { get; private set; }

		/// <summary>Takes the server's state of the event; true when its progress (score or status) changed.</summary>
		public bool Update(ClanEventInfo info)
		{
			var changed = Score != info.score || Status != info.status;
			Id = info.eventId;
			Content = LiveContent.GetClanEvent(info.eventId);
			NameId = Content != null ? Content.nameId : info.eventId;
			Status = info.status;
			IsActive = info.isActive;
			StartTimestamp = ToTimestamp(info.timeToStartSpecified, info.timeToStart);
			EndTimestamp = ToTimestamp(info.timeToEndSpecified, info.timeToEnd);
			Score = info.score;
			AssignedLeague = info.assignedLeague;
			RewardsLeague = info.rewardsLeague;
			ClanRanking = info.bucketRanking.OrderBy(e => e.place).ToList();
			Intervals.Clear();
			Intervals.AddRange(info.intervalProgresses.Select(i => new ClanEventIntervalModel(i)));
			return changed;
		}

		/// <summary>The rewards by place of a league of the event; none for an unknown league.</summary>
		public List<ClanEventRankingPlaceProto> GetRewards(string league)
		{
			var leagueProto = Content == null ? null : Content.leagues.FirstOrDefault(l => l.id == league);
			return leagueProto == null ? new List<ClanEventRankingPlaceProto>() : leagueProto.places;
		}
	}
}
