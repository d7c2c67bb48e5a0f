/*
 * Adds ranking to the short event window. Opening the ranking requests it from the short event
 * manager at most once per state instance and hands the result to the window. A rewards click
 * changes to EventsRankRewardPopupState, set up with that reward list.
 */
using Assets.Code.Model;
using Assets.Code.Model.Events.ShortEvents;
using Assets.Code.View.Windows;

using System.Collections.Generic;
using Assets.Code.Model.Events;

namespace Assets.Code.StateMachines.GameStateMachine {
    public class ShortEventWindowState : EventWindowState<ShortEventWindow, ShortEventModel, ShortEventIntervalModel, ShortEventGoalModel> {

        private bool wasRankingDownloaded;

        protected override void CreateDispatcher() {
            base.CreateDispatcher();
            Dispatcher.RegisterEvent(window.rankingOpen, DownloadRanking);
            Dispatcher.RegisterEvent<List<ShortEventRankingRewardModel>>(window.showRewards, (List<ShortEventRankingRewardModel> model) => ChangeState<EventsRankRewardPopupState>().Setup(model));
        }

        private void DownloadRanking() {
            if (!wasRankingDownloaded) {
                wasRankingDownloaded = true;
                Game.ShortEventManager.GetShortEventRanking(stateModel, window.SetupRanking);
            }
        }

    }

}
