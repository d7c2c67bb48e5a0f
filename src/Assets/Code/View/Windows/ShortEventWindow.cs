/*
 * Adapts the generic event window to short events. It supplies the info panel to the base class
 * and feeds the ranking panel. It hides the ranks tab when the event shows no ranking, and
 * forwards reward requests from the ranking panel through showRewards.
 */
using System.Collections.Generic;
using Assets.Code.Model.Events;
using Assets.Code.Model.Events.ShortEvents;
using Assets.Code.View.Elements.Mainscreen.Events;
using Assets.Code.View.Elements.Mainscreen.Events.ShortEvents;
using Dallato;
using UnityEngine;

namespace Assets.Code.View.Windows
{
	/// <summary>
	/// Window showign short events.
	/// </summary>
	public class ShortEventWindow : EventWindow<ShortEventModel, ShortEventIntervalModel, ShortEventGoalModel>
	{
		public OrderedDelegate<List<ShortEventRankingRewardModel>> showRewards = new OrderedDelegate<List<ShortEventRankingRewardModel>>();

		[SerializeField]
		private ShortEventInfoPanel infoPanel;

		[SerializeField]
		private ShortEventRankingPanel ranksPanel;

		protected override EventInfoPanel<ShortEventModel, ShortEventIntervalModel, ShortEventGoalModel> InfoPanel
		{
			get
			{
				return infoPanel;
			}
		}

		#region Setup various elements

		/// <summary>
		/// Setups the rankings
		/// </summary>
		public void SetupRanking( ShortEventRankingModel ranking )
		{
			ranksPanel.Setup( ranking );
		}

		#region Unity's Lifecycle

		public override void OnCreated()
		{
			base.OnCreated();

			// Reward requests from the ranking panel reach the listeners of showRewards.
			ranksPanel.showReward += showRewards;
		}

		#endregion Unity's Lifecycle

		#endregion Setup various elements

		protected override bool ShouldShowTab( EventWindowTabType tab )
		{
			// The Ranks tab is dropped when the event shows no ranking; every other decision is
			// left to the base class.
			if ( !model.ShowAnyRanking && tab == EventWindowTabType.Ranks )
			{
				return false;
			}

			return base.ShouldShowTab( tab );
		}

		protected override void OnModelChanged()
		{
			// Base handling runs first, then the ranking panel is refreshed from the event model
			// itself, separately from the ranking data passed to SetupRanking.
			base.OnModelChanged();
			ranksPanel.Setup( model );
		}
	}
}
