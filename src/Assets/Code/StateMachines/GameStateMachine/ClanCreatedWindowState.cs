/*
 * Window state showing ClanCreatedWindow for a ClanModel; the generic WindowState base supplies
 * all behaviour.
 */
using Assets.Code.Model.Clans;
using Assets.Code.Model.Content;
using Assets.Code.View.Windows;

namespace Assets.Code.StateMachines.GameStateMachine
{
    public class ClanCreatedWindowState : WindowState<ClanCreatedWindowState, ClanCreatedWindow, ClanModel>
    {
    }
}
