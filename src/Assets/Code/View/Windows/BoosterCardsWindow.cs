/*
 * Setup loads a reward part's lures and resets the reveal count. Each card tap writes the next
 * lure, and the last reveal (or a Setup with no lures) starts a REVEAL_TIME timer. ShowSummary
 * builds one row per lure at run time, with an upgrade button and, when the backpack returns an
 * equipped rod for that lure, a rod button.
 */
using System.Collections.Generic;
using Assets.Code.Gui;
using Assets.Code.Model.ClaimableRewards;
using Assets.Code.Model.Player;
using Assets.Code.Utils;
using Dallato;
using UnityEngine;

namespace Assets.Code.View.Windows
{
	/// <summary>
	/// The cards of a booster, revealed one per card tap; allCardsShown comes once the last card's
	/// reveal has played. The summary lists every card with its upgrade and its rod.
	/// </summary>
	public class BoosterCardsWindow : Window, ISetupable<ClaimableRewardPartModel>
	{
		private const float REVEAL_TIME = 0.5f;

		[SerializeField] private Button cardButton;
		[SerializeField] private TextContent card;
		[SerializeField] private Button skipButton;
		[SerializeField] private Button closeButton;
		[SerializeField] private GameObject summary;

		private List<LureModel> cards;
		private readonly List<TextContent> summaryTexts = new List<TextContent>();
		/// <summary>
		/// Index of the summary row whose upgrade was last tapped. It stays -1 until then, so
		/// AnimateFusion ignores fusions before any tap.
		/// </summary>
		private int upgradedRow = -1;
		private int revealed;
		private bool summaryShown;

		public OrderedDelegate allCardsShown = new OrderedDelegate();
		public OrderedDelegate<LureModel> upgrade = new OrderedDelegate<LureModel>();
		public OrderedDelegate<RodModel> rodClicked = new OrderedDelegate<RodModel>();
		public OrderedDelegate skip = new OrderedDelegate();

		protected override void Awake()
		{
			base.Awake();
			cardButton.clicked += button => OnCardClicked();
			skipButton.clicked += skip;
			closeButton.clicked += button => OnCloseButtonClicked();
			summary.SetActive(false);
		}

		public void Setup(ClaimableRewardPartModel part)
		{
			cards = part.Lures;
			revealed = 0;
			card.Text = Lockit.GetLockit("booster_cards_left", cards.Count.ToString());
			// With no cards, no tap can reach a last card, so the wait starts here.
			if (cards.Count == 0)
				Timer.AddTask(OnLastCardRevealed, REVEAL_TIME);
		}

		public void OnCardClicked()
		{
			// Taps after the last card, or once the summary is shown, do nothing.
			if (summaryShown || revealed >= cards.Count)
				return;
			// Post-increment: with 3 cards, the third tap shows cards[2] and leaves revealed at 3,
			// which starts the timer.
			card.Text = CardText(cards[revealed++]);
			if (revealed == cards.Count)
				Timer.AddTask(OnLastCardRevealed, REVEAL_TIME);
		}

		public void ShowSummary()
		{
			summaryShown = true;
			cardButton.gameObject.SetActive(false);
			skipButton.gameObject.SetActive(false);
			summary.SetActive(true);
			for (int i = 0; i < cards.Count; i++)
			{
				var lure = cards[i];
				// Copied on each pass so that each row's upgrade handler records its own index,
				// not the loop's final value.
				var index = i;
				var row = new GameObject(i.ToString());
				row.transform.SetParent(summary.transform);
				summaryTexts.Add(row.AddComponent<TextContent>());
				summaryTexts[i].Text = CardText(lure);
				AddButton(row, "upgrade").clicked += button =>
				{
					upgradedRow = index;
					upgrade.Invoke(lure);
				};
				var rod = Game.Instance.PlayerManager.Player.Backpack.GetEquippedRod(lure);
				if (rod != null)
					AddButton(row, "rod").clicked += button => rodClicked.Invoke(rod);
			}
		}

		/// <summary>Marks the row whose upgrade was tapped.</summary>
		public void AnimateFusion(LureModel lure)
		{
			if (upgradedRow >= 0 && cards[upgradedRow] == lure)
				summaryTexts[upgradedRow].Text = CardText(lure) + " " + Lockit.GetLockit("booster_card_upgraded");
		}

		private void OnLastCardRevealed()
		{
			// The timer may fire after the summary is already up; in that case nothing is raised.
			if (!summaryShown)
				allCardsShown.Invoke();
		}

		private static string CardText(LureModel lure)
		{
			return lure.Fish.Id;
		}

		private static Button AddButton(GameObject row, string name)
		{
			var button = new GameObject(name);
			button.transform.SetParent(row.transform);
			return button.AddComponent<Button>();
		}
	}
}
