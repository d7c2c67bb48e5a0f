/*
 * Keeps the count of claimable achievements from the player info, read both from the init data and
 * from every PlayerInfo the server pushes. Quest models are built from LiveContent on first
 * request and kept by id. Claiming sends a request; its reply drops the kept quest, lowers the
 * count by one and hands the reward model from RewardManager to the caller.
 */
using System;
using System.Collections.Generic;
using Assets.Code.Model.ClaimableRewards;
using Assets.Code.Model.Proto;
using Assets.Code.Model.Quest;
using Assets.Code.View.Elements.Mainscreen.Events.ShortEvents;

namespace Assets.Code.Managers
{
	/// <summary>The achievements of the content model as quests, and the number of them whose reward can be claimed.</summary>
	public class AchievementManager : AbstractGameManager
	{
		private readonly Dictionary<string, AchievementQuestModel> quests = new Dictionary<string, AchievementQuestModel>();

		public AmountNotification Achievements { get; } = new AmountNotification();

		public override void OnGameStarted()
		{
			base.OnGameStarted();
			Game.PlayerManager.initData += reply => OnPlayerInfo(reply.playerInfo);
			Game.ConnectionManager.Register<PlayerInfo>(OnPlayerInfo);
		}

		private void OnPlayerInfo(PlayerInfo playerInfo)
		{
			Achievements.Amount = playerInfo.claimableAchievements;
		}

		public AchievementQuestModel GetAchievementQuest(string id)
		{
			AchievementQuestModel quest;
			if (!quests.TryGetValue(id, out quest))
				quests[id] = quest = new AchievementQuestModel(LiveContent.GetAchievement(id));
			return quest;
		}

		public void ClaimAchievement(string achievementId, Action<ClaimableRewardModel> onClaimed)
		{
			Game.ConnectionManager.SendDataAndRegister<ClaimAchievementRequest, ClaimAchievementReply>(
				new ClaimAchievementRequest { achievementId = achievementId }, reply =>
				{
					quests.Remove(achievementId);
					// This decrement is local; the next PlayerInfo overwrites it with the server's
					// count.
					Achievements.Amount--;
					onClaimed(Game.RewardManager.Create(reply.reward));
				});
		}

		/// <summary>The achievements the player info reported and the player has not claimed.</summary>
		public IEnumerable<AchievementQuestModel> Quests => quests.Values;
	}
}
