using System;
using Assets.Code.Gui;
using Assets.Code.Model.Player;
using Assets.Code.Utils;
using Dallato;
using UnityEngine;

namespace Assets.Code.View.Windows
{
	/// <summary>A rod property in the lottery: its value and the button that redraws it for its price.</summary>
	public class GearWindowPropertyLotterySlotElement : MonoBehaviour, ISetupable<RodPropertyModel>
	{
		private const float NEW_VALUE_ANIMATION_TIME = 1f;

		public event Action<GearWindowPropertyLotterySlotElement> drawClicked;

		[SerializeField] private TextContent propertyName;
		[SerializeField] private TextContent value;
		[SerializeField] private Button drawButton;

		public RodPropertyModel Model { get; private set; }

		private void Awake()
		{
			drawButton.clicked += b => drawClicked?.Invoke(this);
		}

		public void Setup(RodPropertyModel model)
		{
			Model = model;
			propertyName.Text = model.Name;
			value.Text = model.RawValue.ToString();
			drawButton.SetupTextPermanent(model.RedrawPrice.ToString());
		}

		public void SetStatus(bool enabled)
		{
			drawButton.SetEnabled(enabled);
		}

		/// <summary>Shows the change from the old value to the new one, then calls onFinished.</summary>
		public void AnimateNewValue(float previousValue, float newValue, Action onFinished)
		{
			value.Text = previousValue + " > " + newValue;
			Timer.AddTask(() =>
			{
				value.Text = newValue.ToString();
				onFinished();
			}, NEW_VALUE_ANIMATION_TIME);
		}
	}
}
