using Assets.Code.Model.Content.Fish;
using Assets.Code.Model.Proto.Content;

namespace Assets.Code.Model.Quest
{
	/// <summary>A fishery's story quest: catch Goal fish of a kind.</summary>
	public class StoryQuestModel : TutorQuestModel
	{
		public StoryQuestModel(StoryQuestProto content) : base(content)
		{
			Fish = LiveContent.GetFish(content.fishId);
			Goal = content.goal;
			DescriptionId = content.descriptionId;
		}

		public FishContentModel Fish { get; }

		public int Goal { get; }

		public string DescriptionId { get; }
	}
}
