/*
 * Fills the ranking with one row per entry, showing its position, player name and weight to two
 * decimals. It then picks the entry to scroll to and shows that entry's position.
 */
using System.Collections.Generic;
using System.Linq;
using Assets.Code.Gui;
using Assets.Code.Model.Content.Fish;
using WorldFishRankingEntry = Assets.Code.Model.Proto.WorldFishRankingEntry;
using Dallato;
using UnityEngine;

namespace Assets.Code.View.Windows
{
	/// <summary>A fish and its world ranking, a row per entry, scrolled to the top or to the player's own entry.</summary>
	public class FishDetailedRankWindow : Window
	{
		[SerializeField] private LockitTextContent fishName;
		[SerializeField] private GameObject ranking;
		[SerializeField] private TextContent scrolledTo;
		[SerializeField] private Button closeButton;

		protected override void Awake()
		{
			base.Awake();
			closeButton.clicked += button => OnCloseButtonClicked();
		}

		public void Setup(FishContentModel fish, List<WorldFishRankingEntry> entries, bool fromTop)
		{
			fishName.Text = fish.TranslationId;
			foreach (var entry in entries)
			{
				Rows.Add(ranking, entry.position.ToString(), entry.position + ". " + entry.playerName + " " + entry.weight.ToString("0.00"));
			}
			// From the top, this takes the first entry; otherwise it takes the player's own entry,
			// or the first entry when none is marked own. With no entries the text is empty.
			var first = fromTop ? entries.FirstOrDefault() : entries.FirstOrDefault(e => e.own) ?? entries.FirstOrDefault();
			scrolledTo.Text = first?.position.ToString() ?? "";
		}
	}
}
