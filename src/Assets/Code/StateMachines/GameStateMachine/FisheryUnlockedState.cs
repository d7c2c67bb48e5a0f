/*
 * Sets up the unlock window with the fishery that the message names, looked up by id.
 */
using Assets.Code.Model.Messages;
using Assets.Code.Model.Player;
using Assets.Code.View.Windows;

namespace Assets.Code.StateMachines.GameStateMachine
{
	/// <summary>Tells the player a fishery has been unlocked.</summary>
	public class FisheryUnlockedState : AdvancedWindowState<FisheryUnlockedState, FisheryUnlockedWindow, FisheryUnlockedMessage, FisheryModel>
	{
		/// <summary>
		/// Only the message's fishery id is read; the window gets whatever the fishery manager
		/// returns for it.
		/// </summary>
		protected override FisheryModel ConvertStateModelToWindowModel(FisheryUnlockedMessage model)
		{
			return Game.FisheryManager.GetFishery(model.FisheryId);
		}
	}
}
