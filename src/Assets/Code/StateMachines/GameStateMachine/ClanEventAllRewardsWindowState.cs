/*
 * Window state showing ClanEventAllRewardsWindow for a ClanEventModel; the generic base supplies
 * all behaviour.
 */
using Assets.Code.Model.Events.ClanEvents;
using Assets.Code.View.Windows;

namespace Assets.Code.StateMachines.GameStateMachine
{
    public class ClanEventAllRewardsWindowState : WindowState<ClanEventAllRewardsWindowState, ClanEventAllRewardsWindow, ClanEventModel>
    {
    }
}
