/*
 * Shows a goal's translated description and rebuilds one row per entry of ClanRanking, with name
 * and score. Its close button closes the window.
 */
using Assets.Code.Gui;
using Assets.Code.Model.Events.ClanEvents;
using Assets.Code.Utils;
using Assets.Code.View.Windows;
using Dallato;
using UnityEngine;

namespace Assets.Code.View.Elements.Mainscreen.Events.ClanEvents
{
	/// <summary>The clan members' standings in a clan goal.</summary>
	public class ClanEventGoalRankingWindow : Window, ISetupable<ClanEventGoalModel, ClanEventGoalElement>
	{
		[SerializeField] private Button closeButton;
		[SerializeField] private TextContent goalText;
		[SerializeField] private GameObject ranking;

		protected override void Awake()
		{
			base.Awake();
			closeButton.clicked += button => OnCloseButtonClicked();
		}

		public void Setup(ClanEventGoalModel goal, ClanEventGoalElement element)
		{
			goalText.Text = Lockit.GetLockit(goal.DescriptionId);
			Rows.Clear(ranking);
			// Rows are named and numbered from 1 by list position, so the order of ClanRanking is
			// the order shown.
			for (int i = 0; i < goal.ClanRanking.Count; i++)
				Rows.Add(ranking, (i + 1).ToString(), (i + 1) + " " + goal.ClanRanking[i].name + " " + goal.ClanRanking[i].score);
		}
	}
}
