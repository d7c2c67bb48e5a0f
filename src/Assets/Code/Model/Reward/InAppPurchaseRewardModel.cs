using Assets.Code.Enums;
using Assets.Code.Model.ClaimableRewards;

namespace Assets.Code.Model.Reward
{
	/// <summary>The reward of a completed in-app purchase, shown when the player can see it.</summary>
	public class InAppPurchaseRewardModel : AsynchronousMessage
	{
		public InAppPurchaseRewardModel(ClaimableRewardModel reward)
		{
			Reward = reward;
		}

		public AsynchronousMessageType Type => AsynchronousMessageType.IN_APP_PURCHASE;

		public ClaimableRewardModel Reward { get; }
	}
}
