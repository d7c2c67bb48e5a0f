/*
 * Setup rebuilds the fishery list only when it receives a different element list than last time.
 * It then toggles the current element's button and rewrites the page, licence, upgrade button and
 * perk slot rows for that element. Taps go out through the three delegates. ForcePanelsReload and
 * LockPerkPanel only set state that the next Setup or slot tap reads.
 */
using System.Collections.Generic;
using Assets.Code.Gui;
using Assets.Code.Model.Player;
using Assets.Code.Utils;
using Assets.Code.View.Elements.Gear;
using Assets.Code.View.Windows;
using Dallato;
using UnityEngine;

namespace Assets.Code.View.Elements.Mainscreen.Gear
{
	/// <summary>
	/// The extended gear of one fishery: its licence, which can be bought, and its perk slots, each of
	/// which opens the perk shuffle. The fishery list, which marks the licensed fisheries, is built once
	/// and kept until a reload is forced.
	/// </summary>
	public class OldGearPerksPanel : MonoBehaviour, ISetupable<OldGearPerksPanelModel>
	{
		private const float UPGRADE_ANIMATION_TIME = 1f;

		public OrderedDelegate<OldGearPerksPanelElementModel> elementSelected = new OrderedDelegate<OldGearPerksPanelElementModel>();
		public OrderedDelegate<ExtendedGearModel> gearUpgrade = new OrderedDelegate<ExtendedGearModel>();
		public OrderedDelegate<ExtendedGearPerkSlotModel> openPerkShuffleWindow = new OrderedDelegate<ExtendedGearPerkSlotModel>();

		[SerializeField] private GameObject fisheries;
		[SerializeField] private TextContent page;
		[SerializeField] private TextContent licence;
		[SerializeField] private Button upgradeButton;
		[SerializeField] private GameObject slots;
		[SerializeField] private GameObject upgradeAnimation;

		/// <summary>
		/// Maps each fishery element to its list button, so Setup can toggle the current one
		/// without rebuilding the list.
		/// </summary>
		private readonly Dictionary<OldGearPerksPanelElementModel, Button> elementButtons = new Dictionary<OldGearPerksPanelElementModel, Button>();
		/// <summary>
		/// The element list the fishery rows were built from. It is compared by reference, so a new
		/// list holding the same items still causes a rebuild.
		/// </summary>
		private List<OldGearPerksPanelElementModel> builtElements;
		private OldGearPerksPanelElementModel shown;
		/// <summary>
		/// Set by LockPerkPanel and cleared by each Setup. Slot taps read it when they happen, not
		/// when the row is built.
		/// </summary>
		private bool locked;

		private void Awake()
		{
			// Reads shown at tap time, so the upgrade goes to whichever gear the last Setup
			// showed.
			upgradeButton.clicked += b => gearUpgrade.Invoke(shown.ExtendedGear);
			upgradeAnimation.SetActive(false);
		}

		public void Setup(OldGearPerksPanelModel model)
		{
			locked = false;
			if (builtElements != model.ElementModels)
			{
				builtElements = model.ElementModels;
				Rows.Clear(fisheries);
				elementButtons.Clear();
				foreach (var element in model.ElementModels)
					elementButtons[element] = GearRows.Add(fisheries, element.Fishery.Id, Lockit.GetLockit(element.Fishery.TranslationId)
						+ (element.ExtendedGear.IsPremium ? " " + Lockit.GetLockit("gear_licence_premium_mark") : ""), () => elementSelected.Invoke(element));
			}
			foreach (var pair in elementButtons)
				pair.Value.SetToggled(pair.Key == model.CurrentElementModel);
			shown = model.CurrentElementModel;
			var gear = shown.ExtendedGear;
			// FisheryIndex is zero-based, so index 2 of 5 fisheries shows "3/5".
			page.Text = (shown.FisheryIndex + 1) + "/" + shown.FisheriesNumber;
			licence.Text = Lockit.GetLockit(gear.IsPremium ? "gear_licence_premium" : "gear_licence_basic", gear.Level.ToString());
			// The button shows only for a basic licence, but its price text is written either way.
			upgradeButton.gameObject.SetActive(!gear.IsPremium);
			upgradeButton.SetupTextPermanent(gear.Content.premiumPrice.ToString());
			Rows.Clear(slots);
			foreach (var slot in gear.PerkSlots)
				GearRows.Add(slots, slot.Index.ToString(), (slot.PerkModel == null ? Lockit.GetLockit("gear_perk_empty") : slot.PerkModel.Name) + (slot.IsNew ? " " + Lockit.GetLockit("gear_perk_new") : ""),
					() => { if (!locked) openPerkShuffleWindow.Invoke(slot); });
		}

		/// <summary>The fishery list is built again at the next setup.</summary>
		public void ForcePanelsReload()
		{
			builtElements = null;
		}

		public void AnimateUpgrade()
		{
			upgradeAnimation.SetActive(true);
			Timer.AddTask(() => upgradeAnimation.SetActive(false), UPGRADE_ANIMATION_TIME);
		}

		/// <summary>The slots ignore taps until the next setup.</summary>
		public void LockPerkPanel()
		{
			locked = true;
		}
	}
}
