/*
 * Wraps the claimable reward of a challenge as an asynchronous message of the challenge reward
 * type, so the game can show it later.
 */
using Assets.Code.Enums;
using Assets.Code.Model.ClaimableRewards;

namespace Assets.Code.Model
{
	public class ChallengeReceivedRewardModel : AsynchronousMessage
	{
		public ChallengeReceivedRewardModel(ClaimableRewardModel reward)
		{
			Reward = reward;
		}

		public AsynchronousMessageType Type
		{
			get
			{
				return AsynchronousMessageType.CHALLENGE_REWARD;
			}
		}

		public ClaimableRewardModel Reward { get; }
	}
}
