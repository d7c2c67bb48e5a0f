using Assets.Code.Gui;
using Assets.Code.Model.Events;
using Assets.Code.Model.Events.ShortEvents;
using Assets.Code.View.Windows;
using Dallato;
using UnityEngine;

namespace Assets.Code.View.Elements.Mainscreen.Events.ShortEvents
{
	/// <summary>A short event in the event hub; its details button raises clicked with the event.</summary>
	public class ShortEventElement : MonoBehaviour, ISetupable<ShortEventModel>
	{
		public OrderedDelegate<EventModel> clicked = new OrderedDelegate<EventModel>();

		[SerializeField] private LockitTextContent nameText;
		[SerializeField] private TextContent timeText;
		[SerializeField] private TextContent scoreText;
		[SerializeField] private Button detailsButton;

		private ShortEventModel model;

		private void Awake()
		{
			detailsButton.clicked += button => clicked.Invoke(model);
		}

		public void Setup(ShortEventModel model)
		{
			this.model = model;
			nameText.Text = model.NameId;
			timeText.Text = Rows.TimeLeft(model.IsActive ? model.EndTimestamp : model.StartTimestamp);
			scoreText.Text = model.Score.ToString();
		}
	}
}
