using System.Collections.Generic;
using Assets.Code.Model.ClaimableRewards;

namespace Assets.Code.Model
{
	/// <summary>What a finished short event gives: its guaranteed rewards, then the player's and his clan's ranking rewards.</summary>
	public class ShortEventClaimRewardModel
	{
		public string EventId { get; }
		public string NameId { get; }
		public List<ClaimableRewardModel> GuaranteedReward { get; }
		public List<ClaimableRewardModel> RankingReward { get; }
		public List<ClaimableRewardModel> ClanRankingReward { get; }

		public ShortEventClaimRewardModel(string eventId, string nameId, List<ClaimableRewardModel> guaranteed, List<ClaimableRewardModel> ranking, List<ClaimableRewardModel> clanRanking)
		{
			EventId = eventId;
			NameId = nameId;
			GuaranteedReward = guaranteed;
			RankingReward = ranking;
			ClanRankingReward = clanRanking;
		}
	}
}
