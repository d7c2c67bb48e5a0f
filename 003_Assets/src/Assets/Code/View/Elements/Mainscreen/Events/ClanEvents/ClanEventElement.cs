using Assets.Code.Gui;
using Assets.Code.Model.Events;
using Assets.Code.Model.Events.ClanEvents;
using Assets.Code.View.Windows;
using Dallato;
using UnityEngine;

namespace Assets.Code.View.Elements.Mainscreen.Events.ClanEvents
{
	/// <summary>A clan event in the event hub; its details button raises clicked with the event.</summary>
	public partial class ClanEventElement : MonoBehaviour, ISetupable<ClanEventModel>
	{
		public OrderedDelegate<EventModel> clicked = new OrderedDelegate<EventModel>();

		[SerializeField] private LockitTextContent nameText;
		[SerializeField] private TextContent timeText;
		[SerializeField] private TextContent scoreText;
		[SerializeField] private Button detailsButton;

		private ClanEventModel model;

		private void Awake()
		{
			detailsButton.clicked += button => clicked.Invoke(model);
		}

		public void Setup(ClanEventModel model)
		{
			this.model = model;
			nameText.Text = model.NameId;
			timeText.Text = Rows.TimeLeft(model.IsActive ? model.EndTimestamp : model.StartTimestamp);
			scoreText.Text = model.Score.ToString();
		}
	}
}
