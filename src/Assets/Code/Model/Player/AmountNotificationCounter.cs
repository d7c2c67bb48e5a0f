using System.Collections.Generic;
using System.Linq;
using Assets.Code.View.Elements.Mainscreen.Events.ShortEvents;

namespace Assets.Code.Model.Player
{
	/// <summary>The sum of several notifications, kept up to date as they change.</summary>
	public class AmountNotificationCounter : AmountNotification
	{
		private readonly List<AmountNotification> notifications = new List<AmountNotification>();

		public void Add(AmountNotification notification)
		{
			notifications.Add(notification);
			notification.update += Recount;
			Recount();
		}

		private void Recount()
		{
			Amount = notifications.Sum(n => n.Amount);
		}
	}
}
