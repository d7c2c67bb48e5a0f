/*
 * Shows the duel fish choice. It builds one element per offered fish with the player's lure, the
 * championship flag and the current fishery gear's perk for that fish, if there is one. The
 * player's pick goes to DuelsManager.ChooseFish, and the manager's fishSelected closes popups and
 * plays the choose animation. The duel screen opens after finishCounter is counted twice: once by
 * the end of the select animation and once by duelStarted, in either order. All back buttons are
 * blocked.
 */
using System.Linq;
using Assets.Code.Enums;
using Assets.Code.Managers;
using Assets.Code.Model.Content.Fish;
using Assets.Code.Model.Duels;
using Assets.Code.StateMachines.WindowState;
using Assets.Code.Utils;
using Assets.Code.View.Windows;

namespace Assets.Code.StateMachines.GameStateMachine
{
	public class DuelChooseFishState : AdvancedWindowState<DuelChooseFishState, DuelChooseFishWindow, DuelInitModel, DuelChooseFishWindow.Model>
	{
		/// <summary>
		/// Guards OnResumeState so that resuming after a pause does not add a second duelStarted or
		/// lureSelected handler.
		/// </summary>
		private bool initialized;
		/// <summary>
		/// Needs two counts before its completion event runs DoStartDuel: one when the animation
		/// finishes and one when the duel starts.
		/// </summary>
		private readonly Counter finishCounter = new Counter(2);

		protected override DuelChooseFishWindow.Model ConvertStateModelToWindowModel(DuelInitModel stateModel)
		{
			return new DuelChooseFishWindow.Model()
			{
				Elements = stateModel.Fish.ConvertAll(fish => ConvertSingle(fish)),
				Timestamp = stateModel.TimeToChoose
			};
		}

		private DuelChooseFishWindow.SingleElementModel ConvertSingle(DuelFishModel model)
		{
			return new DuelChooseFishWindow.SingleElementModel()
			{
				Lure = Game.PlayerManager.Player.Backpack.GetLure(model.Fish.Lure.Id),
				InChampionship = model.IsInChampionship,
				Perk = Game.FisheryManager.CurrentFisheryModel.ExtendedGearModel.Perks.FirstOrDefault(p => p.PerkModel.Type == ExtendedGearPerkType.FISH && p.PerkModel.Fish == model.Fish)
			};
		}

		protected override void SetupWindowImplementation()
		{
			base.SetupWindowImplementation();
			window.selectAnimationFinished += finishCounter.Count;
			finishCounter.counterCompletedEvent += DoStartDuel;
			Game.DuelsManager.fishSelected += OnFishSelected;

		}

		protected override void OnResumeState()
		{
			base.OnResumeState();
			if (!initialized)
			{
				Game.DuelsManager.duelStarted += OnDuelStarted;
				window.lureSelected += OnUserSelectedLure;
				initialized = true;
			}
		}

		protected override void OnDestroyState()
		{
			base.OnDestroyState();
			Game.DuelsManager.fishSelected -= OnFishSelected;
			Game.DuelsManager.duelStarted -= OnDuelStarted;
		}

		private void OnUserSelectedLure(Model.Player.LureModel lureModel, uint slotId)
		{
			Game.DuelsManager.ChooseFish(lureModel.Fish.Id, slotId);
		}

		private void OnFishSelected(FishContentModel model)
		{
			Game.GameStateMachine.CloseAllPopupStates();
			window.Choose(Game.PlayerManager.Player.Backpack.GetLure(model.Lure.Id));
		}

		private void OnDuelStarted()
		{
			// The handler unsubscribes itself, so a repeated duelStarted cannot add a second
			// count.
			Game.DuelsManager.duelStarted -= OnDuelStarted;
			finishCounter.Count();
		}

		private void DoStartDuel()
		{
			// Replaces this state with the duel main screen, set up from the manager's current
			// duel model.
			Game.GameStateMachine.PopAndAddState<DuelMainscreenState>("local:hide").Setup(Game.DuelsManager.Model);
		}

		public override void OnNativeBackButtonClicked()
		{
		}

		protected override void OnBackButtonClicked()
		{
			//block back button
		}
	}
}
