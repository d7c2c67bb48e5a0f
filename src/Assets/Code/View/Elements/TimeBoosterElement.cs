using System;
using Assets.Code.Gui;
using Assets.Code.Model;
using Assets.Code.Utils;
using Dallato;
using UnityEngine;

namespace Assets.Code.View.Elements
{
	/// <summary>
	/// A timed booster slot. A tap starts an awaiting booster, claims an opened one, and on one
	/// that is opening shows the tooltip whose button opens it at once for its price.
	/// </summary>
	public class TimeBoosterElement : MonoBehaviour
	{
		[SerializeField] private Button button;
		[SerializeField] private TextContent label;
		[SerializeField] private GameObject infoTooltip;
		[SerializeField] private Button instantOpenButton;

		private bool awaiting;

		public OrderedDelegate<TimedBoosterModel> startOpen = new OrderedDelegate<TimedBoosterModel>();
		public OrderedDelegate<TimedBoosterModel> instantOpen = new OrderedDelegate<TimedBoosterModel>();
		public OrderedDelegate<TimedBoosterModel> claimOpen = new OrderedDelegate<TimedBoosterModel>();

		public TimedBoosterModel Model { get; private set; }

		private void Awake()
		{
			button.clicked += b => OnClicked();
			instantOpenButton.clicked += b => instantOpen.Invoke(Model);
			infoTooltip.SetActive(false);
		}

		public void Setup(TimedBoosterModel model)
		{
			if (Model != null)
				Model.changed -= OnModelChanged;
			Model = model;
			model.changed += OnModelChanged;
		}

		public void SetupAwaiting(bool awaiting)
		{
			this.awaiting = awaiting;
		}

		public void CloseInfoTooltip()
		{
			infoTooltip.SetActive(false);
		}

		/// <summary>Slots change together, so whether this one may start is known again from its model.</summary>
		private void OnModelChanged()
		{
			awaiting = Model.CanBeStarted;
			if (!Model.IsDuringOpen)
				CloseInfoTooltip();
		}

		private void OnClicked()
		{
			if (Model.IsOpened)
				claimOpen.Invoke(Model);
			else if (Model.IsDuringOpen)
				infoTooltip.SetActive(!infoTooltip.activeSelf);
			else if (awaiting)
				startOpen.Invoke(Model);
		}

		private void Update()
		{
			if (Model == null)
				return;
			var name = Model.Content == null ? "" : Lockit.GetLockit(Model.Content.TranslationId);
			if (Model.IsDuringOpen)
				label.Text = name + " " + Math.Ceiling(Model.TimeToOpenBooster);
			else if (Model.IsOpened)
				label.Text = name + " " + Lockit.GetLockit("timed_booster_open");
			else
				label.Text = awaiting ? name + " " + Lockit.GetLockit("timed_booster_start") : name;
		}
	}
}
