/*
 * Shows one fishery's lures for picking and passes the pick to whoever subscribes to lureSelected.
 * The state model's fishery becomes a list of selection rows, one per available lure, sorted
 * rarest first. Each row is paired with the rod the backpack reports as equipped for that lure.
 * Picking a row raises lureSelected with that lure and returns to the previous state.
 */
using Assets.Code.Model.Player;
using Assets.Code.View.Elements.Gear.NewGear;
using Assets.Code.View.Windows.Gear.NewGear;
using Dallato;
using System.Linq;

namespace Assets.Code.StateMachines.GameStateMachine.Gear
{
	public class GearSelectFishState : AdvancedWindowState<GearSelectFishState, GearSelectFishWindow, GearSelectFishState.Model, GearSelectFishWindow.Model>
	{
		public OrderedDelegate<LureModel> lureSelected = new OrderedDelegate<LureModel>();

		protected override GearSelectFishWindow.Model ConvertStateModelToWindowModel(Model model)
		{
			return new GearSelectFishWindow.Model
			{
				SelectionModels = model.Fishery.AvailableLures
					.OrderByDescending(lure => lure.Rarity)
					.Select(lure => new GearFishSelectionElementModel { lureModel = lure, rodModel = Game.PlayerManager.Player.Backpack.GetEquippedRod(lure) }).ToList(),
			};
		}

		protected override void CreateDispatcher()
		{
			base.CreateDispatcher();
			Dispatcher.RegisterEvent<LureModel>(window.lureSelected, OnLureSelected);
		}

		private void OnLureSelected(LureModel lure)
		{
			lureSelected.Invoke(lure);
			GoBackToPreviousState();
		}

		protected override void OnCloseButtonClicked()
		{
			base.OnCloseButtonClicked();
			// Subscribers get null here, which tells them the window was closed without a lure
			// being picked.
			lureSelected.Invoke(null);
		}

		public class Model
		{
			public FisheryModel Fishery;
		}
	}
}
