/*
 * Mirrors the state of story and achievement quests from player info, and reacts to server
 * messages that say a quest is completed. Quest models are looked up once in the fishery and
 * achievement managers and then cached by id, so later updates reach the same instances. A
 * completed quest is marked on its model and then announced through one of two events, with a
 * reward attached for achievements. Claiming or force-finishing the current story quest goes
 * through a server request, and any reward comes back to the caller.
 */
using System.Collections.Generic;
using System.Linq;
using Assets.Code.Enums;
using Assets.Code.Managers.Network;
using Assets.Code.Model.ClaimableRewards;
using Assets.Code.Model.Messages;
using Assets.Code.Model.Player;
using Assets.Code.Model.Proto;
using Assets.Code.Model.Quest;
using Assets.Code.Utils;
using Dallato;

namespace Assets.Code.Managers
{
	public class QuestManager : AbstractRequestGameManager
	{
		public OrderedDelegate<CompletedQuestInfo> questCompleted = new OrderedDelegate<CompletedQuestInfo>();
		public OrderedDelegate<TutorQuestModel> tutorQuestCompleted = new OrderedDelegate<TutorQuestModel>();

		/// <summary>
		/// Caches keyed by quest id, filled on first lookup by the getters below.
		/// </summary>
		private Dictionary<string, StoryQuestModel> storyQuests = new Dictionary<string, StoryQuestModel>();
		private Dictionary<string, AchievementQuestModel> achievementQuests = new Dictionary<string, AchievementQuestModel>();

		private bool readyToShowRewards = false;
		#region Abstract interface implementation
		public override void OnGameStarted()
		{
			base.OnGameStarted();

			ResponseListener<PlayerInfo>.ResponseAfterPlayerInit(OnPlayerInfoReply, Game.PlayerManager, Game.ConnectionManager);
			ResponseListener<QuestCompletedMessage>.ResponseAfterPlayerInit(OnQuestCompletedMessage, Game.PlayerManager, Game.ConnectionManager);

			Game.PlayerManager.initData += InitData;
		}
		#endregion

		/// <summary>
		/// On a cache miss, finds the first fishery whose story quests contain the id and takes
		/// that quest. First throws if no fishery has it.
		/// </summary>
		public StoryQuestModel GetStoryQuest(string id)
		{
			if (!storyQuests.ContainsKey(id)) {
				storyQuests[id] = Game.FisheryManager
					.FisheryModels.First(fishery => fishery.StoryQuests.Any(quest => quest.Id == id))
					.StoryQuests.First(quest => quest.Id == id);
			}
			return storyQuests[id];
		}

		public AchievementQuestModel GetAchievementQuest(string id)
		{
			if (!achievementQuests.ContainsKey(id))
				achievementQuests[id] = Game.AchievementManager.GetAchievementQuest(id);

			return achievementQuests[id];
		}

		private void InitData(MyProfileReply myProfileReply)
		{
			OnPlayerInfoReply(myProfileReply.playerInfo);
		}

		private void OnPlayerInfoReply(PlayerInfo playerInfoReply)
		{
			OnQuestUpdate(playerInfoReply.storyQuests, playerInfoReply.achievementQuest);
		}

		/// <summary>
		/// Quest types other than story and achievement are ignored. The achievement branch can
		/// index the cache directly, because the switch above has already filled it through
		/// GetAchievementQuest.
		/// </summary>
		private void OnQuestCompletedMessage(QuestCompletedMessage questCompletedMessage)
		{
			var type = ProtoEnumUtils.ToContentModel(questCompletedMessage.questType);
			switch (type)
			{
				case QuestType.STORY:
					GetStoryQuest(questCompletedMessage.questId).MarkCompleted();
					break;
				case QuestType.ACHIEVEMENT:
					GetAchievementQuest(questCompletedMessage.questId).MarkCompleted();
					break;
			}

			if (type == QuestType.STORY)
				tutorQuestCompleted.Invoke(GetStoryQuest(questCompletedMessage.questId));
			if (type == QuestType.ACHIEVEMENT)
				questCompleted.Invoke(new CompletedAchievementQuestInfo(achievementQuests[questCompletedMessage.questId], Game.RewardManager.Create(questCompletedMessage.reward)));
		}

		/// <summary>
		/// The parameters hide the cache fields of the same name. Each quest is resolved through
		/// the getters, so an id not seen before is looked up and cached here.
		/// </summary>
		private void OnQuestUpdate(List<Model.Proto.Quest> storyQuests, List<Model.Proto.Quest> achievementQuests)
		{
			storyQuests.ForEach(quest => GetStoryQuest(quest.id).Update(quest));
			achievementQuests.ForEach(quest => GetAchievementQuest(quest.id).Update(quest));
		}

		/// <summary>
		/// The general reply is handled before the caller's callback runs. When the reply carries
		/// no reward, the callback receives null, because Create maps null to null.
		/// </summary>
		internal void ClaimStoryQuest(System.Action<ClaimableRewardModel> onHandled)
		{
			SendGeneralRequest<ConfirmStoryQuestRequest, ConfirmStoryQuestReply>(new ConfirmStoryQuestRequest(), reply =>
			{
				OnGeneralReply<ConfirmStoryQuestReply>(reply.result);
				if (onHandled != null)
					onHandled(Game.RewardManager.Create(reply.reward));
			});
		}


		/// <summary>
		/// Works like ClaimStoryQuest but sends a force-finish request. The reply type is the same.
		/// </summary>
		public void ForceFinishStoryQuest(System.Action<ClaimableRewardModel> onHandled)
		{
			SendGeneralRequest<ForceFinishStoryQuest, ConfirmStoryQuestReply>(new ForceFinishStoryQuest(), reply =>
			{
				OnGeneralReply<ConfirmStoryQuestReply>(reply.result);
				if (onHandled != null)
					onHandled(Game.RewardManager.Create(reply.reward));
			});
		}
	}
}
