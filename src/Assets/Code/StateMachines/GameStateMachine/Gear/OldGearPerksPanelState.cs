/*
 * Substate behind the perks panel that reacts to the panel's events. It upgrades an extended gear
 * through a fishing license popup and opens the perk shuffle confirm popup. It also routes fishery
 * selection to the parent GearWindowState, which changes the index and sets the window up again.
 */
using Assets.Code.Model.Player;
using Assets.Code.View.Elements.Mainscreen;
using Assets.Code.View.Elements.Mainscreen.Gear;

namespace Assets.Code.StateMachines.GameStateMachine.Gear
{
	public class OldGearPerksPanelState : WindowSubstate<OldGearPerksPanel, OldGearPerksPanelModel>
	{
		internal override void RegisterEvents()
		{
			base.RegisterEvents();
			Dispatcher.RegisterEvent<ExtendedGearModel>(panel.gearUpgrade, OnOldExtendedGearUpgrade);
			Dispatcher.RegisterEvent<ExtendedGearPerkSlotModel>(panel.openPerkShuffleWindow, OnOpenPerkShuffleWindow);
			Dispatcher.RegisterEvent<OldGearPerksPanelElementModel>(panel.elementSelected, OnElementSelected);
		}

		internal override void OnResumeSubstate()
		{
			base.OnResumeSubstate();
		}

		private void OnOldExtendedGearUpgrade(ExtendedGearModel gear)
		{
			var state = ChangeState<FishingLicensePopupState>();
			state.Setup(gear);
			state.buyed += () => OnOldExtendedGearUpgraded(gear);
		}

		private void OnOldExtendedGearUpgraded(ExtendedGearModel gear)
		{
			// After buying an upgrade for a gear other than the shown one, the parent switches to
			// that gear's fishery first. Then the panels reload, the window is set up and the
			// upgrade animation plays.
			if (gear != substateModel.CurrentElementModel.ExtendedGear)
			{
				SelectFishery(gear.Fishery);
			}
			panel.ForcePanelsReload();
			SetupWindow();
			panel.AnimateUpgrade();
		}

		private void OnElementSelected(OldGearPerksPanelElementModel elementModel)
		{
			SelectFishery(elementModel.Fishery);
		}

		private void SelectFishery(FisheryModel fishery)
		{
			GetParentAs<GearWindowState>().SelectFishery(fishery);
		}

		private void OnOpenPerkShuffleWindow(ExtendedGearPerkSlotModel model)
		{
			// The panel is locked before the confirm popup is added with AddState instead of
			// ChangeState.
			panel.LockPerkPanel();
			Game.GameStateMachine.AddState<ExtendedGearWindowConfirmPopupState>().Setup(model);
		}
	}
}
