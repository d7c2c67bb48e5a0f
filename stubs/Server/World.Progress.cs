// The progress part of the world: the player's tutorial, story quests, achievements, fish collections and inbox.
using System.Collections.Generic;
using System.Linq;
using Assets.Code.Model.Proto;
using Assets.Code.Model.Proto.Content;
using ProtoBuf;

namespace Server
{
	public partial class World
	{
		public partial class Player
		{
			/// <summary>New players start in the tutorial when the settings say "tutorial".</summary>
			public bool TutorialFinished = !Setting("tutorial");
			public readonly HashSet<string> SettingPushesSent = new HashSet<string>();
			public readonly List<string> Ministeps = new List<string>();
			/// <summary>The story quests started, in order; the last one is the current one.</summary>
			public readonly List<Quest> Story = new List<Quest>();
			public readonly Dictionary<string, Quest> Achievements = Content.AchievementGoals.ToDictionary(a => a.Key, a => new Quest { id = a.Key, completed = a.Value == 0 });
			public readonly HashSet<string> ClaimedAchievements = new HashSet<string>();
			public readonly HashSet<string> CaughtFish = new HashSet<string>();
			/// <summary>Fisheries whose fish collection (every fish of the fishery) is complete: to claim, and claimed.</summary>
			public readonly HashSet<string> Collections = new HashSet<string>(), ClaimedCollections = new HashSet<string>();
			public readonly List<string> Inbox = new List<string> { "welcome" };
			public int UnreadInbox = 1;

			/// <summary>The current story quest of the player's fishery (the last one started there), and its content.</summary>
			public Quest CurrentStoryQuest => Story.LastOrDefault(q => Quests.Any(p => p.id == q.id));

			private StoryQuestProto CurrentProto => Quests.FirstOrDefault(p => p.id == CurrentStoryQuest?.id);

			private List<StoryQuestProto> Quests => Content.Model.fisheries.FirstOrDefault(f => f.id == FisheryId)?.storyQuests ?? new List<StoryQuestProto>();

			/// <summary>The quest after the current one; a fishery's last quest stays open (completing it would leave nothing to claim next).</summary>
			private StoryQuestProto NextStoryQuest => Quests.SkipWhile(p => p != CurrentProto).Skip(1).FirstOrDefault();

			/// <summary>Claims the current story quest once completed and starts the next one; false when there is none to claim.</summary>
			public bool ClaimStoryQuest()
			{
				if (CurrentStoryQuest?.completed != true)
					return false;
				Story.Add(new Quest { id = NextStoryQuest.id });
				return true;
			}

			/// <summary>Completes the current story quest (when it has a next one); null when it cannot be completed.</summary>
			public QuestCompletedMessage CompleteStoryQuest()
			{
				var quest = CurrentStoryQuest;
				if (quest == null || quest.completed || NextStoryQuest == null)
					return null;
				quest.completed = true;
				quest.progress = CurrentProto.goal;
				return new QuestCompletedMessage { questId = quest.id, questType = Quest.Type.STORY };
			}

			/// <summary>A catch counts for the current story quest, the achievements and the fish collections; returns the completions to push.</summary>
			public List<IExtensible> CaughtForQuests(string fishId)
			{
				var pushes = new List<IExtensible>();
				if (CurrentProto?.fishId == fishId && !CurrentStoryQuest.completed && ++CurrentStoryQuest.progress >= CurrentProto.goal)
					pushes.Add(CompleteStoryQuest());
				foreach (var quest in Achievements.Values.Where(q => !q.completed && ++q.progress >= Content.AchievementGoals[q.id]))
				{
					quest.completed = true;
					pushes.Add(new QuestCompletedMessage { questId = quest.id, questType = Quest.Type.ACHIEVEMENT });
				}
				CaughtFish.Add(fishId);
				foreach (var fishery in Content.Model.fisheries.Where(f => !ClaimedCollections.Contains(f.id) && Content.Model.lures.Where(l => l.fisheryId == f.id && l.fishId != null).All(l => CaughtFish.Contains(l.fishId))))
					Collections.Add(fishery.id);
				pushes.RemoveAll(m => m == null);
				return pushes;
			}

			partial void FillProgress(PlayerInfo info)
			{
				foreach (var fishery in Content.Model.fisheries.Where(f => f.storyQuests.Count > 0 && !Story.Any(q => f.storyQuests.Any(p => p.id == q.id))))
					Story.Add(new Quest { id = fishery.storyQuests[0].id });
				info.tutorial = new Tutorial { finished = TutorialFinished };
				info.storyQuests.AddRange(Story.Select(q => Serializer.DeepClone(q)));
				info.achievementQuest.AddRange(Achievements.Values.Where(q => !ClaimedAchievements.Contains(q.id)).Select(q => Serializer.DeepClone(q)));
				info.claimableAchievements = Achievements.Values.Count(q => q.completed && !ClaimedAchievements.Contains(q.id));
				info.claimableFishCollections = Collections.Count;
				info.unreadInboxMessages = UnreadInbox;
			}
		}
	}
}
