/*
 * Asynchronous message of type GIFT_CODE carrying the rewards a gift code granted; the list
 * reference is stored as passed in.
 */
using System.Collections.Generic;
using Assets.Code.Enums;
using Assets.Code.Model.ClaimableRewards;

namespace Assets.Code.Model.Messages
{
	/// <summary>The rewards a gift code gave.</summary>
	public class GiftCodeMessage : AsynchronousMessage
	{
		public GiftCodeMessage(List<ClaimableRewardModel> rewards)
		{
			Rewards = rewards;
		}

		public List<ClaimableRewardModel> Rewards { get; }

		public AsynchronousMessageType Type => AsynchronousMessageType.GIFT_CODE;
	}
}
