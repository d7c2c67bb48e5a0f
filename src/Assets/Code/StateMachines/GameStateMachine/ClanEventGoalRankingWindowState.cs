/*
 * Window state showing a clan event goal's ranking from a goal model and its element. The native
 * back button closes the window directly, with no call to the base handler.
 */
using Assets.Code.Model.Events.ClanEvents;
using Assets.Code.View.Elements.Mainscreen.Events.ClanEvents;
using Assets.Code.View.Windows;

namespace Assets.Code.StateMachines.GameStateMachine
{
    public class ClanEventGoalRankingWindowState : WindowState
        <ClanEventGoalRankingWindowState, ClanEventGoalRankingWindow, ClanEventGoalModel, ClanEventGoalElement>
    {
        public override void OnNativeBackButtonClicked()
        {
            window.Close();
        }
    }
}
