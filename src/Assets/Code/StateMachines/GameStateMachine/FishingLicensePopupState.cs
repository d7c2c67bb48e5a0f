using System;
using Assets.Code.Model.Player;
using Assets.Code.View.Windows.Gear;

namespace Assets.Code.StateMachines.GameStateMachine
{
	/// <summary>Offers an extended gear's licence; buyed is raised once it is bought, and the popup leaves.</summary>
	public class FishingLicensePopupState : WindowState<FishingLicensePopupState, FishingLicensePopup, ExtendedGearModel>
	{
		public event Action buyed;

		protected override void CreateDispatcher()
		{
			base.CreateDispatcher();
			Dispatcher.RegisterEvent(window.buyClicked, OnBuyClicked);
		}

		private void OnBuyClicked()
		{
			Game.GearManager.UpgradeExtendedGearToPremium(stateModel, () =>
			{
				buyed?.Invoke();
				GoBackToPreviousState();
			}, () => Game.GameStateMachine.ShowInsufficientResourcesPopup(null));
		}
	}
}
