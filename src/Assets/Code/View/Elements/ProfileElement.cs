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
		private PlayerProfileModel profile;

		public OrderedDelegate clicked = new OrderedDelegate();

		private void Awake()
		{
			button.clicked += b => clicked.Invoke();
		}

		/// <summary>Shows the player's profile, again on each of its updates (a level up).</summary>
		public void Setup(PlayerModel player)
		{
			if (profile != null)
				profile.update -= ShowProfile;
			profile = player.Profile;
			profile.update += ShowProfile;
			ShowProfile();
		}

		private void ShowProfile()
		{
			playerName.Text = profile.Name;
			level.Text = profile.Level.ToString();
		}

		public void SetupNotification(AmountNotificationCounter counter)
		{
			if (this.counter != null)
				this.counter.update -= ShowNotification;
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
			if (profile != null)
				profile.update -= ShowProfile;
		}
	}
}
