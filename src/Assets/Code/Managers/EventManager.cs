/*
 * Joins the short-event and clan-event managers into one list for the main screen. OnGameStarted
 * passes both managers' eventsChanged on to eventListChanged and refreshes both once the player is
 * initialized. Refresh counts down two answers before calling back, and OpenEventWindow picks the
 * window state by the model's type.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using Assets.Code.Model.Events;
using Assets.Code.Model.Events.ClanEvents;
using Assets.Code.Model.Events.ShortEvents;
using Assets.Code.StateMachines.GameStateMachine;
using Assets.Code.View.Elements.Mainscreen.Events;
using Dallato;

namespace Assets.Code.Managers
{
	/// <summary>The player's short events and his clan's events together: loaded once the player is in, refreshed on demand.</summary>
	public class EventManager : AbstractGameManager
	{
		public OrderedDelegate eventListChanged = new OrderedDelegate();

		/// <summary>
		/// Short events come first, then clan events; each read builds a new list.
		/// </summary>
		public List<EventModel> AllEvents => Game.ShortEventManager.Events.Cast<EventModel>().Concat(Game.ClanEventManager.Events).ToList();

		/// <summary>The running events, the one ending soonest first.</summary>
		public List<EventModel> EventsOnMainscreen => AllEvents.Where(e => e.IsActive).ToList().Sorted(EventHelper.Compare);

		public bool AnyEventChanged => Game.ShortEventManager.AnyEventChanged || Game.ClanEventManager.AnyEventChanged;

		public override void OnGameStarted()
		{
			base.OnGameStarted();
			Game.ShortEventManager.eventsChanged += eventListChanged;
			Game.ClanEventManager.eventsChanged += eventListChanged;
			Game.PlayerManager.initialized += () => Refresh(() => { });
		}

		/// <summary>Reloads both kinds of events; onDone runs when both have answered.</summary>
		public void Refresh(Action onDone)
		{
			// One count per manager, so onDone runs once, after the second answer, whichever
			// arrives first.
			var waiting = 2;
			Action answered = () =>
			{
				if (--waiting == 0)
					onDone();
			};
			Game.ShortEventManager.Refresh(answered);
			Game.ClanEventManager.Refresh(answered);
		}

		public void ClearProgressChangedDetails()
		{
			Game.ShortEventManager.ClearProgressChangedDetails();
			Game.ClanEventManager.ClearProgressChangedDetails();
		}

		public void OpenEventWindow(EventModel model)
		{
			// A model that is not a short event is cast to a clan event, so any other EventModel
			// type fails the cast.
			var shortEvent = model as ShortEventModel;
			if (shortEvent != null)
				Game.GameStateMachine.AddState<ShortEventWindowState>().Setup(shortEvent);
			else
				Game.GameStateMachine.AddState<ClanEventWindowState>().Setup((ClanEventModel)model);
		}
	}
}
