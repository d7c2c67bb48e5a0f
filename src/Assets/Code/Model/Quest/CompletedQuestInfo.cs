using Assets.Code.Enums;
using Assets.Code.Model.ClaimableRewards;

namespace Assets.Code.Model.Quest
{
	/// <summary>A quest the server completed, with the reward it gives.</summary>
	public class CompletedQuestInfo : AsynchronousMessage
	{
		public CompletedQuestInfo(ClaimableRewardModel reward)
		{
			Reward = reward;
		}

		public ClaimableRewardModel Reward { get; }

		public AsynchronousMessageType Type => AsynchronousMessageType.COMPLETED_QUEST;
	}
}
