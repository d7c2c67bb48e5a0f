using Assets.Code.Model.Proto.Content;

namespace Assets.Code.Model.Quest
{
	/// <summary>An achievement as a quest: its progress comes with the player info and the server completes it.</summary>
	public class AchievementQuestModel
	{
		public AchievementQuestModel(AchievementProto content)
		{
			Id = content.id;
		}

		public string Id { get; }

		public int Progress { get; private set; }

		public bool IsCompleted { get; private set; }

		public void Update(Proto.Quest quest)
		{
			Progress = quest.progress;
			IsCompleted = quest.completed;
		}

		public void MarkCompleted()
		{
			IsCompleted = true;
		}
	}
}
