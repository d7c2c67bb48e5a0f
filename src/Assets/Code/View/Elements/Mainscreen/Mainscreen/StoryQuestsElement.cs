using System;
using Assets.Code.Gui;
using Assets.Code.Model.Content.Fish;
using Assets.Code.Model.Player;
using Assets.Code.Model.Quest;
using Dallato;
using UnityEngine;

namespace Assets.Code.View.Elements.Mainscreen.Mainscreen
{
	/// <summary>
	/// The fishery's current story quest: what to catch and how many so far. Tapping the fish asks
	/// for its info; the finish button asks to finish the quest at once.
	/// </summary>
	public class StoryQuestsElement : MonoBehaviour
	{
		[SerializeField] private LockitTextContent description;
		[SerializeField] private TextContent progress;
		[SerializeField] private Button fishButton;
		[SerializeField] private Button finishButton;
		private StoryQuestModel quest;

		public OrderedDelegate forceFinish = new OrderedDelegate();

		public event Action<FishContentModel> fishTapped;

		private void Awake()
		{
			fishButton.clicked += b => fishTapped?.Invoke(quest.Fish);
			finishButton.clicked += b => forceFinish.Invoke();
		}

		public void Setup(FisheryModel fishery)
		{
			quest = fishery.CurrentStoryQuest;
			gameObject.SetActive(quest != null);
			if (quest == null)
				return;
			description.Text = quest.DescriptionId;
			progress.Text = quest.IsCompleted ? quest.Goal + "/" + quest.Goal : quest.Progress + "/" + quest.Goal;
			finishButton.SetEnabled(!quest.IsCompleted);
		}
	}
}
