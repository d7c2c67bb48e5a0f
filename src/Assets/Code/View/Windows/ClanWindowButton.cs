/*
 * Forwards the button's clicks through clicked and shows a notification model's amount in the
 * badge. Each Setup binds to a new model and updates the badge whenever that model raises update.
 */
using Assets.Code.Gui;
using Assets.Code.View.Elements.Mainscreen.Events.ShortEvents;
using Dallato;
using UnityEngine;

namespace Assets.Code.View.Windows
{
	/// <summary>The main screen's clan button, with a badge counting the unread clan wall messages.</summary>
	public class ClanWindowButton : MonoBehaviour
	{
		[SerializeField] private Button button;
		[SerializeField] private TextContent unreadCount;
		private AmountNotification model;

		public OrderedDelegate clicked = new OrderedDelegate();

		private void Awake()
		{
			button.clicked += b => clicked.Invoke();
		}

		public void Setup(AmountNotification model)
		{
			// Calling OnDestroy first unsubscribes from the previous model, so repeated Setup
			// calls leave only one ShowAmount handler attached.
			OnDestroy();
			this.model = model;
			model.update += ShowAmount;
			ShowAmount();
		}

		private void ShowAmount()
		{
			// An amount of zero or less clears the badge; 3 shows "3".
			unreadCount.Text = model.Amount > 0 ? model.Amount.ToString() : "";
		}

		private void OnDestroy()
		{
			if (model != null)
				model.update -= ShowAmount;
		}
	}
}
