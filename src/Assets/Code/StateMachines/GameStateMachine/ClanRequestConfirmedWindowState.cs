/*
 * Window state for the join-request confirmation popup; the clan detail state passes it the clan
 * name as its string model.
 */
using Assets.Code.Model.Content;
using Assets.Code.View.Windows;

namespace Assets.Code.StateMachines.GameStateMachine
{
    public class ClanRequestConfirmedWindowState : WindowState<ClanRequestConfirmedWindowState, ClanRequestConfirmedWindow, string> 
    {
    }
}
