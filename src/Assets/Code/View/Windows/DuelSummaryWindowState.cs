using Assets.Code.Model.Duels;
using Assets.Code.StateMachines;

namespace Assets.Code.View.Windows
{
	/// <summary>The result of a finished duel; closing it tells the server the player has seen it.</summary>
	public class DuelSummaryWindowState : WindowState<DuelSummaryWindowState, DuelSummaryWindow, DuelModel>
	{
		protected override void BeforeClose()
		{
			base.BeforeClose();
			Game.DuelsManager.ConfirmDuelResult();
		}
	}
}
