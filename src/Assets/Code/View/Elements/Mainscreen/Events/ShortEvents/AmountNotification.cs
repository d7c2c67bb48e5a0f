using System;
using Assets.Code.Model;

namespace Assets.Code.View.Elements.Mainscreen.Events.ShortEvents
{
	/// <summary>A count a main screen badge shows (unread messages, things to claim); update is raised when it changes.</summary>
	public class AmountNotification : GameObjectModel
	{
		private int amount;

		public event Action update;

		public int Amount
		{
			get { return amount; }
			set
			{
				if (amount == value)
					return;
				amount = value;
				update?.Invoke();
			}
		}
	}
}
