/*
 * Rebuilds the row list on each Setup from the events given as first, and each row's open button
 * raises clicked with its event. The more button shows only when all holds more events than first
 * yields.
 */
using System.Collections.Generic;
using System.Linq;
using Assets.Code.Gui;
using Assets.Code.Model.Events;
using Assets.Code.Utils;
using Assets.Code.View.Windows;
using Dallato;
using UnityEngine;

namespace Assets.Code.View.Elements
{
	/// <summary>The first events on the main screen, a button each, and a link to the others when there are more.</summary>
	public class EventSimpleElementPanel : MonoBehaviour
	{
		public OrderedDelegate<EventModel> clicked = new OrderedDelegate<EventModel>();
		public OrderedDelegate moreEventClicked = new OrderedDelegate();

		[SerializeField] private GameObject events;
		[SerializeField] private Button moreEventsButton;
		[SerializeField] private GameObject notification;

		private void Awake()
		{
			// The badge stays hidden until ShowNotification is called.
			notification.SetActive(false);
			moreEventsButton.clicked += moreEventClicked;
		}

		public void Setup(List<EventModel> all, IEnumerable<EventModel> first)
		{
			Rows.Clear(events);
			foreach (var model in first)
			{
				// A running event shows the time to its end, and any other event the time to its
				// start.
				var row = Rows.Add(events, model.Id, Lockit.GetLockit(model.NameId) + " " + Rows.TimeLeft(model.IsActive ? model.EndTimestamp : model.StartTimestamp));
				Rows.AddButton(row, "open").clicked += button => clicked.Invoke(model);
			}
			moreEventsButton.gameObject.SetActive(all.Count > first.Count());
		}

		public void ShowNotification()
		{
			notification.SetActive(true);
		}
	}
}
