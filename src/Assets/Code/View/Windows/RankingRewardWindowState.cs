/*
 * The window state for the ranking rewards window, set up with all tiers and the player's own
 * tier.
 */
using System.Collections.Generic;
using Assets.Code.Model.Content;
using Assets.Code.StateMachines;

namespace Assets.Code.View.Windows
{
	public class RankingRewardWindowState : WindowState<RankingRewardWindowState, RankingRewardWindow, List<RankingRewardContentModel>, RankingRewardContentModel>
	{
	}
}
