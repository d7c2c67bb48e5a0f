/*
 * A window state that hands a list of short-event ranking rewards straight to its popup.
 */
using System.Collections.Generic;
using Assets.Code.Model.Events.ShortEvents;
using Assets.Code.View.Windows;

namespace Assets.Code.StateMachines.GameStateMachine
{
	public class EventsRankRewardPopupState : WindowState<EventsRankRewardPopupState, EventsRankRewardPopup, List<ShortEventRankingRewardModel>>
	{
	}
}
