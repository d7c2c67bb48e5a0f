/*
 * Asynchronous message of type SHORT_EVENT_CLAIM_REWARD that wraps a short event's claimed rewards
 * model, keeping the reference it was given.
 */
using Assets.Code.Enums;

namespace Assets.Code.Model.Messages
{
	public class ShortEventClaimRewardMessage : AsynchronousMessage
	{
		public ShortEventClaimRewardMessage(ShortEventClaimRewardModel rewards)
		{
			Rewards = rewards;
		}

		public AsynchronousMessageType Type
		{
			get
			{
				return AsynchronousMessageType.SHORT_EVENT_CLAIM_REWARD;
			}
		}

		public ShortEventClaimRewardModel Rewards { get; }
	}
}
