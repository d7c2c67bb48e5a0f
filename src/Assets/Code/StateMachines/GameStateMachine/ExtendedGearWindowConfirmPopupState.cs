using Assets.Code.Model.Equipement;
using Assets.Code.Model.Player;
using Assets.Code.View.Windows.Gear;

namespace Assets.Code.StateMachines.GameStateMachine
{
	/// <summary>
	/// The perk shuffle of a slot: once confirmed (and paid) the server draws the perks the slot may take,
	/// and the one chosen replaces the slot's perk.
	/// </summary>
	public class ExtendedGearWindowConfirmPopupState : WindowState<ExtendedGearWindowConfirmPopupState, ExtendedGearWindowConfirmPopup, ExtendedGearPerkSlotModel>
	{
		protected override void CreateDispatcher()
		{
			base.CreateDispatcher();
			Dispatcher.RegisterEvent(window.confirmClicked, OnConfirmClicked);
			Dispatcher.RegisterEvent<BasePerkModel>(window.perkChosen, OnPerkChosen);
		}

		private void OnConfirmClicked()
		{
			Game.GearManager.ShufflePerk(stateModel, window.ShowShuffledPerks, () => Game.GameStateMachine.ShowInsufficientResourcesPopup(GoBackToPreviousState));
		}

		private void OnPerkChosen(BasePerkModel perk)
		{
			Game.GearManager.ChooseShuffledPerk(stateModel, perk, GoBackToPreviousState);
		}
	}
}
