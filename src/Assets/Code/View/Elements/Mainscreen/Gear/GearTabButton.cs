using System.Linq;
using Assets.Code.Gui;
using Assets.Code.Model.Player;
using Dallato;
using UnityEngine;

namespace Assets.Code.View.Elements.Mainscreen.Gear
{
	/// <summary>A gear window tab whose badge counts the new rods or new perks behind it.</summary>
	public class GearTabButton : Button
	{
		[SerializeField] private TextContent notifications;

		public void SetNotifications(RodModel[] rods)
		{
			SetCount(rods.Count(rod => rod.IsNew));
		}

		public void SetNotifications(ExtendedGearPerkSlotModel[] slots)
		{
			SetCount(slots.Count(slot => slot.IsNew));
		}

		private void SetCount(int count)
		{
			notifications.gameObject.SetActive(count > 0);
			notifications.Text = count.ToString();
		}
	}
}
