/*
 * Shows the weekly challenge as separate panels, each filled by its own Setup method so each can
 * be refreshed on its own: name, status line, standings, best catch and bundle button. The buttons
 * only raise the public delegates. The lure button sends the lure stored by SetupRecordPanel, so
 * that method has to run before the button sends anything other than null.
 */
using System.Collections.Generic;
using Assets.Code.Gui;
using Assets.Code.Model;
using Assets.Code.Model.Content;
using Assets.Code.Model.Equipement;
using Assets.Code.Model.Player;
using Assets.Code.Model.Proto;
using Dallato;
using UnityEngine;
using GameObject = UnityEngine.GameObject;

namespace Assets.Code.View.Windows
{
	/// <summary>The weekly challenge: its name, the player's status, the standings (a row's rod opens its details), his best catch and the challenge's shop bundle.</summary>
	public class ChallengeWindow : Window
	{
		public OrderedDelegate fishDetailsClicked = new OrderedDelegate();
		public OrderedDelegate claimButtonClicked = new OrderedDelegate();
		public OrderedDelegate buyBundleClicked = new OrderedDelegate();
		public OrderedDelegate facebookConnectButtonClicked = new OrderedDelegate();
		public OrderedDelegate rewardButtonClicked = new OrderedDelegate();
		public OrderedDelegate<RodModel, List<BasePerkModel>> rodClicked = new OrderedDelegate<RodModel, List<BasePerkModel>>();
		public OrderedDelegate<LureModel> lureClicked = new OrderedDelegate<LureModel>();

		[SerializeField] private Button closeButton;
		[SerializeField] private Button fishDetailsButton;
		[SerializeField] private Button claimButton;
		[SerializeField] private Button buyBundleButton;
		[SerializeField] private Button facebookConnectButton;
		[SerializeField] private Button rewardButton;
		[SerializeField] private Button lureButton;
		[SerializeField] private LockitTextContent nameText;
		[SerializeField] private TextContent statusText;
		[SerializeField] private TextContent recordText;
		[SerializeField] private GameObject ranking;

		/// <summary>
		/// Lure of the best catch, set by SetupRecordPanel and read when lureButton is clicked;
		/// null keeps the button hidden.
		/// </summary>
		private LureModel recordLure;

		protected override void Awake()
		{
			base.Awake();
			closeButton.clicked += button => OnCloseButtonClicked();
			fishDetailsButton.clicked += fishDetailsClicked;
			claimButton.clicked += claimButtonClicked;
			buyBundleButton.clicked += buyBundleClicked;
			facebookConnectButton.clicked += facebookConnectButtonClicked;
			rewardButton.clicked += rewardButtonClicked;
			lureButton.clicked += button => lureClicked.Invoke(recordLure);
		}

		public void SetupContent(ChallengeContentModel content)
		{
			nameText.Text = content.NameId;
		}

		public void SetupStatus(ChallengeStatusModel status)
		{
			// The line reads state, place or "-" when there is none, score, then time left. For
			// example, state S, place 3 and score 450 give "S 3 450 " followed by the time text.
			// Rows.TimeLeft gets an end point on the Timer clock, made by adding the seconds left
			// to the time since start.
			statusText.Text = status.State + " " + (status.HasPlace() ? status.Place.ToString() : "-") + " " + status.Score + " "
				+ Rows.TimeLeft(Utils.Timer.TimeFromStart + status.TimeToEndInSec);
			// The claim button shows only in the CLAIM_REWARD state.
			claimButton.gameObject.SetActive(status.State == ChallengeStatusReply.State.CLAIM_REWARD);
		}

		public void SetupRanking(ChallengeRankingModel model)
		{
			Rows.Clear(ranking);
			foreach (var entry in model.Entries)
			{
				// Rows are keyed by place, and the entry's reward is appended after the points
				// only when there is one.
				var row = Rows.Add(ranking, entry.Place.ToString(), entry.Place + " " + entry.Name + " " + entry.Points + (entry.Reward != null ? " " + Rows.Reward(entry.Reward) : ""));
				// Only entries with a rod get a rod button; it passes that entry's own rod and
				// perks.
				if (entry.Rod != null)
					Rows.AddButton(row, "rod").clicked += button => rodClicked.Invoke(entry.Rod, entry.Perks);
			}
			// Needs the player's own entry to be present and to ask for the button.
			facebookConnectButton.gameObject.SetActive(model.OwnEntry != null && model.OwnEntry.ShowFacebookConnectButton);
		}

		public void SetupRecordPanel(ChallengeRecordModel record, ChallengeContentModel content, LureModel lure)
		{
			// With no record the text is "-"; otherwise it is score then stars, e.g. 1200 and 3
			// give "1200 3*".
			recordText.Text = record == null ? "-" : record.Score + " " + record.Stars + "*";
			recordLure = lure;
			lureButton.gameObject.SetActive(lure != null);
		}

		public void SetupShopBundle(ShopBundleModel bundle)
		{
			buyBundleButton.gameObject.SetActive(bundle != null);
		}
	}
}
