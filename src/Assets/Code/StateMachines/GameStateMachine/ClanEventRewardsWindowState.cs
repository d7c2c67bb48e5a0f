/*
 * Window state showing ClanEventRewardsWindow for a ClanEventModel; the generic base supplies all
 * behaviour.
 */
using Assets.Code.Model.Events.ClanEvents;
using Assets.Code.View.Windows;

namespace Assets.Code.StateMachines.GameStateMachine
{
    public class ClanEventRewardsWindowState : WindowState<ClanEventRewardsWindowState, ClanEventRewardsWindow, ClanEventModel>
    {
    }
}
