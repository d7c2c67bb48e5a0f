// The progress part of the content: inbox messages, achievements and the fisheries' story quests.
using System.Collections.Generic;
using System.Linq;
using Assets.Code.Model.Proto.Content;

namespace Server
{
	public static partial class Content
	{
		/// <summary>Catches each achievement (its id also its text's id) needs; 0: completed when the player registers.</summary>
		public static readonly Dictionary<string, int> AchievementGoals = new Dictionary<string, int> { { "achievement_welcome", 0 }, { "achievement_first_catch", 1 }, { "achievement_catch_10", 10 } };

		static partial void AddProgress(GameModelProto model)
		{
			model.inboxMessages.Add(new InboxMessageProto { id = "welcome", titleId = "inbox_welcome_title", textId = "inbox_welcome_text" });
			model.achievements.AddRange(AchievementGoals.Keys.Select(id => new AchievementProto { id = id }));
			foreach (var fishery in model.fisheries)
			{
				var fish = model.lures.Where(l => l.fisheryId == fishery.id && l.fishId != null).Select(l => l.fishId).Distinct().ToList();
				for (int i = 0; i < 3 && fish.Count > 0; i++)
				{
					var quest = new StoryQuestProto { id = fishery.id + "_quest" + (i + 1), fishId = fish[i % fish.Count], goal = 1 + i * 2, descriptionId = "quest_catch",
						tutorIcon = new AssetBundleEntryProto { assetBundle = "tutor", assetName = "tutor_large" } };
					quest.completedTexts.AddRange(new[] { "tutor_quest_done", "tutor_quest_next" });
					fishery.storyQuests.Add(quest);
				}
			}
		}

		static partial void TextsProgress(Dictionary<string, string> texts)
		{
			texts["achievement_welcome"] = "Welcome aboard";
			texts["achievement_first_catch"] = "First catch";
			texts["achievement_catch_10"] = "Ten fish";
			texts["inbox_welcome_title"] = "Welcome!";
			texts["inbox_welcome_text"] = "Good luck on the water.";
			texts["quest_catch"] = "Catch the fish";
			texts["tutor_quest_done"] = "Well done, quest complete!";
			texts["tutor_quest_next"] = "A new quest is waiting.";
			texts["anyCountry"] = "Any country";
			texts["languageChanged"] = "Language changed";
			texts["languageChangedMessage"] = "The game restarts in the new language.";
			texts["newContentTitle"] = "New content";
			texts["newContentDescription"] = "New content is ready. The game reloads.";
		}
	}
}
