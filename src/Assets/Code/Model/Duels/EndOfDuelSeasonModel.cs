using Assets.Code.Enums;
using Assets.Code.Model.ClaimableRewards;
using Assets.Code.Model.Proto;

namespace Assets.Code.Model.Duels
{
	/// <summary>The end of a duel season: the player's place, trophies and the season's reward.</summary>
	public class EndOfDuelSeasonModel : AsynchronousMessage
	{
		public EndOfDuelSeasonModel(EndOfDuelSeasonMessage proto)
		{
			Place = proto.place;
			Trophies = proto.trophies;
			Reward = Game.Instance.RewardManager.Create(proto.reward);
		}

		public AsynchronousMessageType Type
		{
			get { return AsynchronousMessageType.END_DUEL_SEASON; }
		}

		public int Place { get; private set; }

		public int Trophies { get; private set; }

		public ClaimableRewardModel Reward { get; private set; }
	}
}
