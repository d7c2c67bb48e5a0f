/*
 * Window state for the join-request failure popup; the clan detail state passes it the clan name
 * and the translated failure text.
 */
using Assets.Code.Model.Content;
using Assets.Code.View.Windows;

namespace Assets.Code.StateMachines.GameStateMachine
{
    public class ClanRequestFailedWindowState : WindowState<ClanRequestFailedWindowState, ClanRequestFailedWindow, string, string>
    {
    }
}
