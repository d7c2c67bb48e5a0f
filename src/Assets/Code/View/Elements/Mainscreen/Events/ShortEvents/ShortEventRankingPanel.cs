/*
 * Fills in two steps. Setup with the event model writes the player's own place and score. Setup
 * with the ranking rebuilds both standings lists and sets whether the rewards button is enabled.
 * The button starts disabled, so it can raise showReward only after a ranking has arrived.
 */
using System.Collections.Generic;
using Assets.Code.Gui;
using Assets.Code.Model.Events;
using Assets.Code.Model.Events.ShortEvents;
using Assets.Code.View.Windows;
using Dallato;
using UnityEngine;

namespace Assets.Code.View.Elements.Mainscreen.Events.ShortEvents
{
	/// <summary>The player's place and score in a short event, then, once fetched, the players' and the clans' standings.</summary>
	public class ShortEventRankingPanel : MonoBehaviour
	{
		public OrderedDelegate<List<ShortEventRankingRewardModel>> showReward = new OrderedDelegate<List<ShortEventRankingRewardModel>>();

		[SerializeField] private TextContent ownPlace;
		[SerializeField] private GameObject entries;
		[SerializeField] private GameObject clanEntries;
		[SerializeField] private Button rewardsButton;

		private ShortEventRankingModel ranking;

		private void Awake()
		{
			rewardsButton.clicked += button => showReward.Invoke(ranking.Rewards);
			rewardsButton.SetEnabled(false);
		}

		public void Setup(ShortEventModel model)
		{
			// A place of zero or below counts as unranked, so place 0 with score 120 shows as "-
			// 120".
			ownPlace.Text = (model.Place > 0 ? model.Place.ToString() : "-") + " " + model.Score;
		}

		public void Setup(ShortEventRankingModel ranking)
		{
			this.ranking = ranking;
			// Clearing before adding keeps a second ranking from stacking its rows on the first.
			Rows.Clear(entries);
			foreach (var entry in ranking.Entries)
				Rows.Add(entries, entry.place.ToString(), entry.place + " " + entry.playerInfo.name + " " + entry.score);
			Rows.Clear(clanEntries);
			foreach (var entry in ranking.ClanEntries)
				Rows.Add(clanEntries, entry.place.ToString(), entry.place + " " + entry.name + " " + entry.score);
			rewardsButton.SetEnabled(ranking.Rewards.Count > 0);
		}
	}
}
