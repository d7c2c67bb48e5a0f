using System.Collections.Generic;
using System.Linq;
using Assets.Code.Model.Content;
using Assets.Code.Model.Quest;

namespace Assets.Code.Model.Player
{
	/// <summary>A fishery as the player has it: its content, the player's lures and extended gear for it, and its lock.</summary>
	public class FisheryModel
	{
		public FisheryModel(FisheryContentModel content)
		{
			ContentItem = content;
			FisheryLock = new FisheryLockModel(content);
		}

		public FisheryContentModel ContentItem { get; private set; }

		public string Id => ContentItem.Id;

		public string TranslationId => ContentItem.TranslationId;

		public IExtendedGearModel ExtendedGearModel => Game.Instance.PlayerManager.Player.Backpack.ExtendedGears.FirstOrDefault(g => g.Content.fisheryId == Id);

		public IEnumerable<LureModel> AvailableLures => Game.Instance.PlayerManager.Player.Backpack.Lures.Where(l => l.Content.FisheryId == Id);

		public FisheryLockModel FisheryLock { get; private set; }

		private List<StoryQuestModel> storyQuests;

		public List<StoryQuestModel> StoryQuests => storyQuests ?? (storyQuests = LiveContent.GetFisheryProto(Id).storyQuests.Select(p => new StoryQuestModel(p)).ToList());

		/// <summary>The latest story quest the player has started here; null before the first.</summary>
		public StoryQuestModel CurrentStoryQuest => StoryQuests.LastOrDefault(q => q.IsStarted);
	}
}
