/*
 * A completed-quest message that also carries the achievement quest the server completed.
 */
using Assets.Code.Model.ClaimableRewards;

namespace Assets.Code.Model.Quest
{
	public class CompletedAchievementQuestInfo : CompletedQuestInfo
	{
		public CompletedAchievementQuestInfo(AchievementQuestModel quest, ClaimableRewardModel reward) : base(reward)
		{
			Quest = quest;
		}

		public AchievementQuestModel Quest { get; }
	}
}
