/*
 * Lists a challenge's reward tiers as rows, one per tier, and marks the player's own tier; the
 * close button closes the window.
 */
using System.Collections.Generic;
using Assets.Code.Gui;
using Assets.Code.Model.Content;
using UnityEngine;

namespace Assets.Code.View.Windows
{
	/// <summary>A challenge's rewards by place; the player's own tier is marked.</summary>
	public class RankingRewardWindow : Window, ISetupable<List<RankingRewardContentModel>, RankingRewardContentModel>
	{
		[SerializeField] private Button closeButton;
		[SerializeField] private GameObject rewards;

		protected override void Awake()
		{
			base.Awake();
			closeButton.clicked += button => OnCloseButtonClicked();
		}

		public void Setup(List<RankingRewardContentModel> all, RankingRewardContentModel own)
		{
			// Old rows go first, so setting up again does not add to them.
			Rows.Clear(rewards);
			// A tier with MinPlace 4 and MaxPlace 10 gives a row named "4" that reads "4-10" and
			// then its reward; " <" follows only on the tier equal to own.
			foreach (var reward in all)
				Rows.Add(rewards, reward.MinPlace.ToString(), reward.MinPlace + "-" + reward.MaxPlace + " " + Rows.Reward(reward.Reward) + (reward == own ? " <" : ""));
		}
	}
}
