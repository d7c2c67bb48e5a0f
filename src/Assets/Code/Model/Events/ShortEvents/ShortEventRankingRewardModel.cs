using Assets.Code.Model.Content.Reward;
using Assets.Code.Model.Proto;

namespace Assets.Code.Model.Events.ShortEvents
{
	/// <summary>The reward for the places MinPlace to MaxPlace (both included) of a short event's ranking.</summary>
	public class ShortEventRankingRewardModel
	{
		public int MinPlace { get; }
		public int MaxPlace { get; }
		public RewardContentModel Reward { get; }

		public ShortEventRankingRewardModel(EventRankRewardRange proto)
		{
			MinPlace = proto.minPlace;
			MaxPlace = proto.maxPlace;
			Reward = new RewardContentModel(proto.reward);
		}
	}
}
