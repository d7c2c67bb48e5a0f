using System;
using Assets.Code.Gui;
using Assets.Code.Model.Player;
using Dallato;
using UnityEngine;

namespace Assets.Code.View.Elements
{
	/// <summary>The duel booster on the main screen: anchors collected towards it, and whether it can be claimed.</summary>
	public class DuelBoosterElement : MonoBehaviour
	{
		[SerializeField] private Button button;
		[SerializeField] private TextContent progress;
		[SerializeField] private GameObject ready;

		private DuelBoosterInfoModel model;

		public OrderedDelegate clicked = new OrderedDelegate();

		private void Awake()
		{
			button.clicked += clicked;
		}

		public void Setup(DuelBoosterInfoModel model)
		{
			this.model = model;
			AnimateProgressBar();
		}

		/// <summary>Brings the bar to the model's current progress, and the time left to the delivery.</summary>
		public void AnimateProgressBar()
		{
			if (model == null)
				return;
			progress.Text = model.Anchors + "/" + model.RequiredAnchors + (model.TimeToDeliver > 0 ? " " + Math.Ceiling(model.TimeToDeliver) : "");
			ready.SetActive(model.IsReadyToClaim);
		}

		/// <summary>The model follows the server's player info, so the view follows the model.</summary>
		private void Update()
		{
			AnimateProgressBar();
		}
	}
}
