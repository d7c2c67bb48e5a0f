using Assets.Code.Gui;
using Assets.Code.Model.Player;
using Dallato;
using UnityEngine;

namespace Assets.Code.View.Elements
{
	/// <summary>The main screen's player badge: name and level, with a count of what waits in the profile; tapping it opens the profile.</summary>
	public class ProfileElement : MonoBehaviour
	{
		[SerializeField] private Button button;
		[SerializeField] private TextContent playerName;
		[SerializeField] private TextContent level;
		[SerializeField] private TextContent notification;
		private AmountNotificationCounter counter;

		public OrderedDelegate clicked = new OrderedDelegate();

		private void Awake()
		{
			button.clicked += b => clicked.Invoke();
		}

		public void Setup(PlayerModel player)
		{
			playerName.Text = player.Profile.Name;
			level.Text = player.Profile.Level.ToString();
		}

		public void SetupNotification(AmountNotificationCounter counter)
		{
			OnDestroy();
			this.counter = counter;
			counter.update += ShowNotification;
			ShowNotification();
		}

		private void ShowNotification()
		{
			notification.Text = counter.Amount > 0 ? counter.Amount.ToString() : "";
		}

		private void OnDestroy()
		{
			if (counter != null)
				counter.update -= ShowNotification;
		}
	}
}
