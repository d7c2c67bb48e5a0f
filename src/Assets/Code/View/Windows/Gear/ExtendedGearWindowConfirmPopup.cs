/*
 * Works in two steps in a popup. Setup shows the slot's current perk, puts the shuffle price on
 * the confirm button and clears any drawn perks; confirming raises confirmClicked.
 * ShowShuffledPerks then hides the confirm button and lists the drawn perks, and each row raises
 * perkChosen with its own perk. A new Setup brings the confirm button back.
 */
using System.Collections.Generic;
using Assets.Code.Gui;
using Assets.Code.Model.Equipement;
using Assets.Code.Model.Player;
using Assets.Code.StateMachines.CoreStateMachine;
using Assets.Code.Utils;
using Assets.Code.View.Elements.Gear;
using Assets.Code.View.Windows;
using Dallato;
using UnityEngine;

namespace Assets.Code.View.Windows.Gear
{
	/// <summary>Asks to shuffle a perk slot for its price, then lists the drawn perks to choose from.</summary>
	public class ExtendedGearWindowConfirmPopup : Window, ISetupable<ExtendedGearPerkSlotModel>
	{
		public OrderedDelegate confirmClicked = new OrderedDelegate();
		public OrderedDelegate<BasePerkModel> perkChosen = new OrderedDelegate<BasePerkModel>();

		[SerializeField] private TextContent currentPerk;
		[SerializeField] private Button confirmButton;
		[SerializeField] private GameObject shuffledPerks;
		[SerializeField] private Button closeButton;

		public override WindowLayer Layer => WindowLayer.POPUP;

		protected override void Awake()
		{
			base.Awake();
			confirmButton.clicked += b => confirmClicked.Invoke();
			closeButton.clicked += b => OnCloseButtonClicked();
		}

		public void Setup(ExtendedGearPerkSlotModel slot)
		{
			// An empty slot has no perk model, so a localized empty text is shown in place of a
			// name.
			currentPerk.Text = slot.PerkModel == null ? Lockit.GetLockit("gear_perk_empty") : slot.PerkModel.Name;
			confirmButton.gameObject.SetActive(true);
			confirmButton.SetupTextPermanent(slot.ExtendedGear.Content.shufflePrice.ToString());
			Rows.Clear(shuffledPerks);
		}

		public void ShowShuffledPerks(List<BasePerkModel> perks)
		{
			confirmButton.gameObject.SetActive(false);
			Rows.Clear(shuffledPerks);
			foreach (var perk in perks)
				GearRows.Add(shuffledPerks, perk.Id, perk.Name, () => perkChosen.Invoke(perk));
		}
	}
}
