using Assets.Code.Model.Content.Reward;
using Assets.Code.Model.Proto.Content;

namespace Assets.Code.Model.Championship
{
	/// <summary>The reward for the places MinPlace to MaxPlace (both included) of a championship.</summary>
	public class ChampionshipRewardModel
	{
		public ChampionshipRewardModel(ChampionshipRewardProto proto)
		{
			MinPlace = proto.minPlace;
			MaxPlace = proto.maxPlace;
			Reward = new RewardContentModel(proto.reward);
		}

		public int MinPlace { get; }
		public int MaxPlace { get; }
		public RewardContentModel Reward { get; }
	}
}
