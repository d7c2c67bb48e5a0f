/*
 * Ties the championship promotion window to a promotion message model, adding nothing beyond the
 * base window state.
 */
using Assets.Code.Model.Messages;
using Assets.Code.View.Windows;

namespace Assets.Code.StateMachines.GameStateMachine
{
	public class ChampionshipPromotionWindowState : WindowState<ChampionshipPromotionWindowState, ChampionshipPromotionWindow, ChampionshipPromotionMessageModel>
    {

    }
}
