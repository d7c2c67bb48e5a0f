/*
 * Shows one championship and a ten-row page of its standings, taken from the top or the bottom.
 * Setup stores the championship and refreshes the info line, the fish list and the ranking.
 * MoveRankingFully only changes which end is shown and redraws from the stored championship, so it
 * relies on Setup having run. Button clicks pass straight to the public delegates.
 */
using System.Collections.Generic;
using System.Linq;
using Assets.Code.Gui;
using Assets.Code.Model.Championship;
using Assets.Code.Model.Equipement;
using Assets.Code.Model.Player;
using Dallato;
using UnityEngine;

namespace Assets.Code.View.Windows
{
	/// <summary>
	/// A championship (current or previous): league, time left or to the next one, its fish and a
	/// page of the standings (a row's rod opens its details), and the buttons to switch championship,
	/// show the rewards and start a duel.
	/// </summary>
	public class ChampionshipWindow : Window, ISetupable<ChampionshipWindow.Model>
	{
		public class Model
		{
			public ChampionshipModel ChampionshipModel { get; set; }
			public float CurrentChampionshipFinishTimestamp { get; set; }
			public float NextChampionshipStartTimestamp { get; set; }
		}

		/// <summary>
		/// Number of standings rows drawn at once.
		/// </summary>
		private const int PageSize = 10;

		public OrderedDelegate showRewards = new OrderedDelegate();
		public OrderedDelegate duelClicked = new OrderedDelegate();
		public OrderedDelegate showCurrentChampionship = new OrderedDelegate();
		public OrderedDelegate showPreviousChampionship = new OrderedDelegate();
		public OrderedDelegate<RodModel, List<BasePerkModel>> rodClicked = new OrderedDelegate<RodModel, List<BasePerkModel>>();

		[SerializeField] private Button closeButton;
		[SerializeField] private Button rewardsButton;
		[SerializeField] private Button duelButton;
		[SerializeField] private Button currentButton;
		[SerializeField] private Button previousButton;
		[SerializeField] private TextContent infoText;
		[SerializeField] private TextContent fishesText;
		[SerializeField] private GameObject ranking;
		[SerializeField] private GameObject duelLockedTooltip;

		private ChampionshipModel championship;
		/// <summary>
		/// Which end of the standings ShowRanking draws. It is kept across Setup calls, so a
		/// refreshed championship stays on the page last chosen.
		/// </summary>
		private bool rankingFromTop = true;

		protected override void Awake()
		{
			base.Awake();
			closeButton.clicked += button => OnCloseButtonClicked();
			rewardsButton.clicked += showRewards;
			duelButton.clicked += duelClicked;
			currentButton.clicked += showCurrentChampionship;
			previousButton.clicked += showPreviousChampionship;
			// Hidden at start; ShowDuelLockedTooltip shows it, and nothing in this class hides it
			// again.
			duelLockedTooltip.SetActive(false);
		}

		public void Setup(Model model)
		{
			championship = model.ChampionshipModel;
			// Without a championship, the rewards button is disabled and the text fields fall back
			// to "-" and empty.
			rewardsButton.SetEnabled(championship != null);
			infoText.Text = championship == null ? "-" : championship.Status + " " + championship.League + " "
				+ Rows.TimeLeft(championship.Status == ChampionshipStatus.ACTIVE ? model.CurrentChampionshipFinishTimestamp : model.NextChampionshipStartTimestamp);
			fishesText.Text = championship == null ? "" : string.Join(" ", championship.Fishes.Select(f => f.Id));
			ShowRanking();
		}

		public void ShowDuelLockedTooltip()
		{
			duelLockedTooltip.SetActive(true);
		}

		/// <summary>Shows the first page of the standings, or the last one.</summary>
		public void MoveRankingFully(bool toTop)
		{
			rankingFromTop = toTop;
			ShowRanking();
		}

		private void ShowRanking()
		{
			Rows.Clear(ranking);
			// With no championship the standings stay empty after the clear.
			if (championship == null)
				return;
			var entries = championship.Entries;
			// From the bottom, Skip drops all but the last ten. With fewer than ten entries the
			// count is negative and Skip keeps every entry; for example, 7 entries skip -3 and all
			// 7 show.
			foreach (var entry in rankingFromTop ? entries.Take(PageSize) : entries.Skip(entries.Count - PageSize))
			{
				// " <" marks the local player's row.
				var row = Rows.Add(ranking, entry.Place.ToString(), entry.Place + " " + entry.Name + " " + entry.Points + (entry.IsLocal ? " <" : ""));
				if (entry.Rod != null)
					Rows.AddButton(row, "rod").clicked += button => rodClicked.Invoke(entry.Rod, entry.Perks);
			}
		}
	}
}
