/*
 * Shows the short event hub window for a list of events and forwards each event-details click to
 * the event manager, which opens that event's window.
 */
using Assets.Code.Model;
using Assets.Code.Model.Events;
using Assets.Code.View.Windows;
using System.Collections.Generic;

namespace Assets.Code.StateMachines.GameStateMachine {
    public class ShortEventHubState :
        WindowState<ShortEventHubState, ShortEventHubWindow, List<EventModel>> {

        protected override void CreateDispatcher() {
            base.CreateDispatcher();
            Dispatcher.RegisterEvent<EventModel>(window.eventDetailsClicked, Game.EventManager.OpenEventWindow);
        }
    }
}
