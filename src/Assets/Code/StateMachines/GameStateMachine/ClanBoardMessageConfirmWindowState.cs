/*
 * Confirmation window state that passes the bool from the window's confirm event to SetResult, so
 * whoever registered for this state's result gets the user's answer.
 */
using Assets.Code.View.Windows;

namespace Assets.Code.StateMachines.GameStateMachine
{
    public class ClanBoardMessageConfirmWindowState : WindowState<ClanBoardMessageConfirmWindowState, ClanBoardMessageConfirmWindow>
    {
        protected override void CreateDispatcher()
        {
            base.CreateDispatcher();

            Dispatcher
                .RegisterEvent<bool>(window.confirm, result =>
                {
                    SetResult(result);
                }, Prioritizer.Priority.MEDIUM);
        }
    }
}
