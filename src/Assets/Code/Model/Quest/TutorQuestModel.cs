using System.Collections.Generic;
using Assets.Code.Model.Proto.Content;

namespace Assets.Code.Model.Quest
{
	/// <summary>A quest the tutor character tells the player about: it starts with the player info and is completed by the server.</summary>
	public class TutorQuestModel
	{
		public TutorQuestModel(StoryQuestProto content)
		{
			Id = content.id;
			Tutor = new TutorModel(content.tutorIcon);
			CompletedTexts = content.completedTexts;
		}

		public string Id { get; }

		public TutorModel Tutor { get; }

		/// <summary>The tutor's speech when the quest is completed, one bubble per text.</summary>
		public ICollection<string> CompletedTexts { get; }

		public bool IsStarted { get; private set; }

		public bool IsCompleted { get; private set; }

		public int Progress { get; private set; }

		public void Update(Proto.Quest quest)
		{
			IsStarted = true;
			Progress = quest.progress;
			IsCompleted = quest.completed;
		}

		public void MarkCompleted()
		{
			IsCompleted = true;
		}

		public class TutorModel
		{
			public TutorModel(AssetBundleEntryProto largeIcon)
			{
				LargeIcon = largeIcon == null ? null : new AssetBundleEntryModel(largeIcon);
			}

			public AssetBundleEntryModel LargeIcon { get; }
		}
	}
}
