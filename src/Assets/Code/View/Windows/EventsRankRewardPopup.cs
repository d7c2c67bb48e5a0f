/*
 * Lists a short event's reward for each place range in a popup-layer window. It clears the old
 * rows first, so a repeated Setup replaces them.
 */
using System.Collections.Generic;
using Assets.Code.Gui;
using Assets.Code.Model.Events.ShortEvents;
using Assets.Code.StateMachines.CoreStateMachine;
using UnityEngine;

namespace Assets.Code.View.Windows
{
	/// <summary>A short event's rewards by place.</summary>
	public class EventsRankRewardPopup : Window, ISetupable<List<ShortEventRankingRewardModel>>
	{
		[SerializeField] private Button closeButton;
		[SerializeField] private GameObject rewards;

		public override WindowLayer Layer => WindowLayer.POPUP;

		protected override void Awake()
		{
			base.Awake();
			closeButton.clicked += button => OnCloseButtonClicked();
		}

		public void Setup(List<ShortEventRankingRewardModel> all)
		{
			Rows.Clear(rewards);
			// Each row is keyed by its minimum place; a range from 4 to 10 reads "4-10" followed
			// by its reward.
			foreach (var reward in all)
				Rows.Add(rewards, reward.MinPlace.ToString(), reward.MinPlace + "-" + reward.MaxPlace + " " + Rows.Reward(reward.Reward));
		}
	}
}
