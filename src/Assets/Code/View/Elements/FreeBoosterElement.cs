using System;
using Assets.Code.Gui;
using Assets.Code.Model;
using Assets.Code.Utils;
using Dallato;
using UnityEngine;

namespace Assets.Code.View.Elements
{
	/// <summary>The free booster on the main screen: how many wait to be claimed, or the time to the next one.</summary>
	public class FreeBoosterElement : MonoBehaviour
	{
		[SerializeField] private Button button;
		[SerializeField] private TextContent status;

		private FreeRewardModel model;

		public OrderedDelegate clicked = new OrderedDelegate();

		private void Awake()
		{
			button.clicked += clicked;
		}

		public void Setup(FreeRewardModel model)
		{
			this.model = model;
		}

		private void Update()
		{
			if (model != null)
				status.Text = model.Amount > 0 ? model.Amount.ToString() : Math.Ceiling(Math.Max(0, model.NextRewardTimestamp - Timer.TimeFromStart)).ToString();
		}
	}
}
