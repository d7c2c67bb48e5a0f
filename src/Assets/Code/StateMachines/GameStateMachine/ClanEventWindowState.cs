/*
 * Clan event window state built on EventWindowState with the clan event model, interval and goal
 * types. It adds dispatcher routes from window buttons to sub-windows. The goal ranking state gets
 * the goal and its element, and both rewards states get the event model. Clan info opens the clan
 * window.
 */
using Assets.Code.Model.Clans;
using Assets.Code.Model.Events.ClanEvents;
using Assets.Code.View.Elements.Mainscreen.Events.ClanEvents;
using Assets.Code.View.Windows;

namespace Assets.Code.StateMachines.GameStateMachine
{
    public class ClanEventWindowState :
        EventWindowState<ClanEventWindow, ClanEventModel, ClanEventIntervalModel, ClanEventGoalModel>
    {
        protected override void CreateDispatcher()
        {
            base.CreateDispatcher();

            // Registrations are chained because RegisterEvent returns the dispatcher; each uses
            // medium priority like the other states here.
            Dispatcher
                .RegisterEvent<ClanEventGoalModel, ClanEventGoalElement>(window.goalRankingClicked, (model, element) =>
                {
                    ChangeState<ClanEventGoalRankingWindowState>()
                        .Setup(model, element);
                }, Prioritizer.Priority.MEDIUM)
                .RegisterEvent<ClanEventModel>(window.rewardsClicked, model =>
                {
                    ChangeState<ClanEventRewardsWindowState>()
                        .Setup(model);
                }, Prioritizer.Priority.MEDIUM)
                .RegisterEvent<ClanEventModel>(window.allRewardsClicked, model =>
                {
                    ChangeState<ClanEventAllRewardsWindowState>()
                        .Setup(model);
                }, Prioritizer.Priority.MEDIUM)
                .RegisterEvent<ClanModel>(window.clanInfoClicked, model =>
                {
                    // The ClanModel from the event is not used; ClanWindowState.Open takes no
                    // argument.
                    ClanWindowState.Open();
                }, Prioritizer.Priority.MEDIUM);
        }
    }
}
