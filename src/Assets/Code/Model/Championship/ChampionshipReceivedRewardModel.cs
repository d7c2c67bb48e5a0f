/*
 * Carries a finished championship's reward as an asynchronous message of the championship type:
 * place and league come from the reward message, while the claimable reward model is built by the
 * caller.
 */
using Assets.Code.Enums;
using Assets.Code.Model.ClaimableRewards;
using Assets.Code.Model.Proto;

namespace Assets.Code.Model.Championship
{
	/// <summary>The reward of a finished championship, for the place the player reached.</summary>
	public class ChampionshipReceivedRewardModel : AsynchronousMessage
	{
		public ChampionshipReceivedRewardModel(ChampionshipRewardMessage message, ClaimableRewardModel reward)
		{
			// All three values are set once here and never change afterwards.
			Place = message.place;
			League = message.league;
			Reward = reward;
		}

		public AsynchronousMessageType Type
		{
			get
			{
				return AsynchronousMessageType.CHAMPIONSHIP;
			}
		}

		public int Place { get; }
		public string League { get; }
		public ClaimableRewardModel Reward { get; }
	}
}
