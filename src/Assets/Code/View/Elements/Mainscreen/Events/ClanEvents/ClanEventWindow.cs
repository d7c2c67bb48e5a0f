/*
 * Builds on the generic event window. OnCreated hooks the buttons once, and each OnModelChanged
 * rebuilds the clan standings and one goal element per current goal, copied from a hidden
 * template. Goal elements pass their ranking taps up through goalRankingClicked. The clan button
 * sends the player's own clan taken from the clan manager.
 */
using Assets.Code.Gui;
using Assets.Code.Model.Clans;
using Assets.Code.Model.Events.ClanEvents;
using Assets.Code.View.Windows;
using Dallato;
using UnityEngine;

namespace Assets.Code.View.Elements.Mainscreen.Events.ClanEvents
{
	/// <summary>A clan event: the info panel, the clans' standings, the current goals (each with its members' standings) and the ways to its rewards and to the clan.</summary>
	public class ClanEventWindow : EventWindow<ClanEventModel, ClanEventIntervalModel, ClanEventGoalModel>
	{
		public OrderedDelegate<ClanEventGoalModel, ClanEventGoalElement> goalRankingClicked = new OrderedDelegate<ClanEventGoalModel, ClanEventGoalElement>();
		public OrderedDelegate<ClanEventModel> rewardsClicked = new OrderedDelegate<ClanEventModel>();
		public OrderedDelegate<ClanEventModel> allRewardsClicked = new OrderedDelegate<ClanEventModel>();
		public OrderedDelegate<ClanModel> clanInfoClicked = new OrderedDelegate<ClanModel>();

		[SerializeField] private ClanEventInfoPanel infoPanel;
		[SerializeField] private ClanEventGoalElement goalTemplate;
		[SerializeField] private GameObject goals;
		[SerializeField] private GameObject clanRanking;
		[SerializeField] private Button rewardsButton;
		[SerializeField] private Button allRewardsButton;
		[SerializeField] private Button clanInfoButton;

		protected override EventInfoPanel<ClanEventModel, ClanEventIntervalModel, ClanEventGoalModel> InfoPanel => infoPanel;

		public override void OnCreated()
		{
			base.OnCreated();
			// The template itself stays hidden, and only its copies are shown.
			goalTemplate.gameObject.SetActive(false);
			// These lambdas read model at click time, so they send the event shown at that moment.
			rewardsButton.clicked += button => rewardsClicked.Invoke(model);
			allRewardsButton.clicked += button => allRewardsClicked.Invoke(model);
			clanInfoButton.clicked += button => clanInfoClicked.Invoke(Game.Instance.ClanManager.MyClanModel);
		}

		protected override void OnModelChanged()
		{
			base.OnModelChanged();
			Rows.Clear(clanRanking);
			foreach (var entry in model.ClanRanking)
				Rows.Add(clanRanking, entry.place.ToString(), entry.place + " " + entry.clanName + " " + entry.score);
			Rows.Clear(goals);
			// With no current interval, the goal list stays empty after the clear.
			if (model.CurrentInterval == null)
				return;
			foreach (ClanEventGoalModel goal in model.CurrentInterval.Goals)
			{
				var element = Instantiate(goalTemplate, goals.transform);
				element.name = goal.Id;
				element.gameObject.SetActive(true);
				element.Setup(goal);
				// Each new element forwards its goal and itself to this window's listeners.
				element.rankingClicked.Add(goalRankingClicked.Invoke);
			}
		}
	}
}
