using System.Collections.Generic;
using System.Linq;
using Assets.Code.Gui;
using Assets.Code.Model;
using Assets.Code.Model.Player;
using Assets.Code.Utils;
using Dallato;
using UnityEngine;

namespace Assets.Code.View.Elements.Mainscreen.Events.ShortEvents
{
	/// <summary>The main screen's gear button: the rod of the equipped lure, and a mark when a rod or a perk is new.</summary>
	public class EquipmentButton : Button
	{
		[SerializeField] private TextContent rodName;
		[SerializeField] private GameObject gearIndicator;

		private EquipmentModel equipment;

		public void Setup(EquipmentModel equipment)
		{
			this.equipment = equipment;
			var rod = equipment.Rod;
			rodName.Text = rod == null ? "" : rod.Name + " " + Lockit.GetLockit("gear_rod_level", rod.Level.ToString());
		}

		public void SetupGearIndicator(IEnumerable<ExtendedGearModel> extendedGears, ICollection<RodModel> rods)
		{
			gearIndicator.SetActive(rods.Any(rod => rod.IsNew) || extendedGears.Any(gear => gear.PerkSlots.Any(slot => slot.IsNew)));
			// The main screen sets the indicator each time it shows again; the rod may have changed since.
			if (equipment != null)
				Setup(equipment);
		}
	}
}
