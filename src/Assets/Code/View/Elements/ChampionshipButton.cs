/*
 * Shows a championship progress model on a button and keeps it current: Setup swaps the model's
 * update subscription and refreshes at once, every update refreshes again, and a click clears the
 * progress before forwarding to clicked.
 */
using Assets.Code.Gui;
using Assets.Code.Model.Championship;
using Assets.Code.View.Windows;
using Dallato;
using UnityEngine;

namespace Assets.Code.View.Elements
{
	/// <summary>The main screen's championship button: the time left and a mark when the player's score moved, cleared when he opens it.</summary>
	public class ChampionshipButton : MonoBehaviour
	{
		public OrderedDelegate clicked = new OrderedDelegate();

		[SerializeField] private Button button;
		[SerializeField] private TextContent timeText;
		[SerializeField] private GameObject notification;

		private ChampionshipProgressModel model;

		private void Awake()
		{
			button.clicked += pressed =>
			{
				// Null-conditional, since a click can come before Setup has given a model.
				model?.ClearProgress();
				clicked.Invoke();
			};
		}

		private void OnDestroy()
		{
			if (model != null)
				model.update -= Refresh;
		}

		public void Setup(ChampionshipProgressModel model)
		{
			// Drops the previous model's handler so that model no longer redraws this button.
			if (this.model != null)
				this.model.update -= Refresh;
			this.model = model;
			model.update += Refresh;
			Refresh();
		}

		private void Refresh()
		{
			timeText.Text = Rows.TimeLeft(model.CurrentChampionshipFinishTimestamp);
			notification.SetActive(model.HasNewProgress);
		}
	}
}
