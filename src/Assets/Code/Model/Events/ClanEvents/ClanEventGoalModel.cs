using System.Collections.Generic;
using System.Linq;
using Assets.Code.Model.Proto;

namespace Assets.Code.Model.Events.ClanEvents
{
	/// <summary>A clan goal: the clan's score against its limit, the player's share and the members' standings in it.</summary>
	public class ClanEventGoalModel : EventGoalModel
	{
		public ClanEventGoalModel(ClanEventGoalProgressInfo proto)
		{
			Id = proto.id;
			DescriptionId = proto.id;
			Score = proto.score;
			Target = proto.limit;
			MyScore = proto.myScore;
			ClanRanking = proto.clanRanking.OrderByDescending(e => e.score).ToList();
		}

		public double MyScore { get; }
		public List<ClanEventPlayerRankingEntry> ClanRanking { get; }
	}
}
