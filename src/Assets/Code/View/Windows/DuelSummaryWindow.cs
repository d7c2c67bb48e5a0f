/*
 * Shows a finished duel's result against the named opponent, the score and the trophies; OK closes
 * through the window's usual close path.
 */
using Assets.Code.Gui;
using Assets.Code.Model.Duels;
using Assets.Code.Utils;
using Dallato;
using UnityEngine;

namespace Assets.Code.View.Windows
{
	public class DuelSummaryWindow : Window, ISetupable<DuelModel>
	{
		[SerializeField] private TextContent result;
		[SerializeField] private TextContent score;
		[SerializeField] private TextContent trophies;
		[SerializeField] private Button okButton;

		protected override void Awake()
		{
			base.Awake();
			okButton.clicked += button => OnCloseButtonClicked();
		}

		public void Setup(DuelModel model)
		{
			// The Won flag chooses between the won and lost texts, and both are filled with the
			// opponent's name.
			result.Text = Lockit.GetLockit(model.Won ? "duel_won" : "duel_lost", model.OpponentName);
			score.Text = model.Score + " : " + model.OpponentScore;
			trophies.Text = model.Trophies.ToString();
		}
	}
}
