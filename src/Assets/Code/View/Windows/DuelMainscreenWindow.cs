/*
 * Shows a running duel's opponent and score, counts down to its end every frame and raises
 * startFishing from its button.
 */
using System;
using Assets.Code.Gui;
using Assets.Code.Model.Duels;
using Assets.Code.Utils;
using Dallato;
using UnityEngine;

namespace Assets.Code.View.Windows
{
	public class DuelMainscreenWindow : Window, ISetupable<DuelModel>
	{
		[SerializeField] private TextContent opponent;
		[SerializeField] private TextContent score;
		[SerializeField] private TextContent timeLeft;
		[SerializeField] private Button startFishingButton;

		private DuelModel model;

		public OrderedDelegate startFishing = new OrderedDelegate();

		protected override void Awake()
		{
			base.Awake();
			startFishingButton.clicked += startFishing;
		}

		public void Setup(DuelModel model)
		{
			this.model = model;
			// Opponent and score are set only here, so they change only when Setup runs again.
			opponent.Text = Lockit.GetLockit("duel_opponent", model.OpponentName, model.OpponentLevel.ToString());
			score.Text = model.Score + " : " + model.OpponentScore;
		}

		private void Update()
		{
			// Before Setup there is no model and the countdown is left as it is; after that it is
			// clamped at zero and rounded up, so 4.2 seconds left shows 5.
			if (model != null)
				timeLeft.Text = Math.Ceiling(Math.Max(0, model.EndTimestamp - Timer.TimeFromStart)).ToString();
		}
	}
}
