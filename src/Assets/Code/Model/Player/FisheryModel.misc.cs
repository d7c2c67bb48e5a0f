using System.Collections.Generic;
using System.Linq;
using Assets.Code.Model.Quest;

namespace Assets.Code.Model.Player
{
	public partial class FisheryModel
	{
		private List<StoryQuestModel> storyQuests;

		public List<StoryQuestModel> StoryQuests => storyQuests ?? (storyQuests = LiveContent.GetFisheryProto(Id).storyQuests.Select(p => new StoryQuestModel(p)).ToList());

		/// <summary>The latest story quest the player has started here; null before the first.</summary>
		public StoryQuestModel CurrentStoryQuest => StoryQuests.LastOrDefault(q => q.IsStarted);
	}
}
