using Assets.Code.Gui;
using Dallato;
using UnityEngine;

namespace Assets.Code.View.Elements.Mainscreen.Events.ShortEvents
{
	/// <summary>The main screen's events button: the number of events beyond those shown beside it, and a mark when events changed.</summary>
	public class ShortEventButton : MonoBehaviour
	{
		public OrderedDelegate clicked = new OrderedDelegate();

		[SerializeField] private Button button;
		[SerializeField] private TextContent moreEventsText;
		[SerializeField] private GameObject notification;

		private void Awake()
		{
			notification.SetActive(false);
			button.clicked += pressed =>
			{
				notification.SetActive(false);
				clicked.Invoke();
			};
		}

		public void SetupMoreEvents(int count)
		{
			moreEventsText.gameObject.SetActive(count > 0);
			moreEventsText.Text = "+" + count;
		}

		public void ShowNotification()
		{
			notification.SetActive(true);
		}
	}
}
