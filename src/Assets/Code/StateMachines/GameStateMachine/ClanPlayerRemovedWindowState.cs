/*
 * Window state showing ClanPlayerRemovedWindow with a single string as its model; the generic base
 * supplies all behaviour.
 */
using Assets.Code.Model.Content;
using Assets.Code.View.Windows;

namespace Assets.Code.StateMachines.GameStateMachine
{
    public class ClanPlayerRemovedWindowState : WindowState<ClanPlayerRemovedWindowState, ClanPlayerRemovedWindow, string>
    {
    }
}
