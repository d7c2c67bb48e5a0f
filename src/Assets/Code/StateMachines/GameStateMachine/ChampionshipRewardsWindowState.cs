/*
 * Shows the championship rewards window for a collection of reward models; all behaviour comes
 * from the base window state.
 */
using System.Collections.Generic;
using Assets.Code.Model.Championship;
using Assets.Code.View.Windows;

namespace Assets.Code.StateMachines.GameStateMachine
{
	public class ChampionshipRewardsWindowState : WindowState<ChampionshipRewardsWindowState, ChampionshipRewardsWindow, ICollection<ChampionshipRewardModel>>
	{
	}
}
