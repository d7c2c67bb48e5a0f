/*
 * Asynchronous message of type CLAN_EVENT_CLAIM_REWARD that carries a clan event's claimed
 * rewards, keeping the model reference it was given.
 */
using Assets.Code.Enums;
using Assets.Code.Model.Events.ClanEvents;

namespace Assets.Code.Model.Messages
{
	public class ClanEventClaimRewardMessage : AsynchronousMessage
	{
		public ClanEventClaimRewardModel Rewards { get; }

		public ClanEventClaimRewardMessage(ClanEventClaimRewardModel rewards)
		{
			Rewards = rewards;
		}

		public AsynchronousMessageType Type => AsynchronousMessageType.CLAN_EVENT_CLAIM_REWARD;
	}
}
