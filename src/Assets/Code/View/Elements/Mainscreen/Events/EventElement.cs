/*
 * Fills a hub entry from an event model. Its name id goes to a text that translates it, and its
 * score is shown as a number. The time shown runs to the event's end while it is running, or to
 * its start otherwise.
 */
using Assets.Code.Gui;
using Assets.Code.Model.Events;
using Assets.Code.View.Windows;
using Dallato;
using UnityEngine;

namespace Assets.Code.View.Elements.Mainscreen.Events
{
	/// <summary>An event in the event hub; its details button raises clicked with the event.</summary>
	public abstract class EventElement<TModel> : MonoBehaviour, ISetupable<TModel> where TModel : EventModel
	{
		public OrderedDelegate<EventModel> clicked = new OrderedDelegate<EventModel>();

		[SerializeField] private LockitTextContent nameText;
		[SerializeField] private TextContent timeText;
		[SerializeField] private TextContent scoreText;
		[SerializeField] private Button detailsButton;

		private TModel model;

		private void Awake()
		{
			// Reads model at click time, so a tap before Setup sends null.
			detailsButton.clicked += button => clicked.Invoke(model);
		}

		public void Setup(TModel model)
		{
			this.model = model;
			nameText.Text = model.NameId;
			timeText.Text = Rows.TimeLeft(model.IsActive ? model.EndTimestamp : model.StartTimestamp);
			scoreText.Text = model.Score.ToString();
		}
	}
}
