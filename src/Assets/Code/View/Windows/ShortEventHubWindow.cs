/*
 * Builds the event hub list. Each event model becomes a short-event or clan-event element, added
 * in the order given by EventHelper.Compare, and every element's click is forwarded to
 * eventDetailsClicked. The no-events state is switched on when the list is empty.
 */
using System.Collections.Generic;
using Assets.Code.Controllers;
using Assets.Code.Model.Events;
using Assets.Code.Model.Events.ClanEvents;
using Assets.Code.Model.Events.ShortEvents;
using Assets.Code.Utils;
using Assets.Code.View.Elements.Mainscreen.Events;
using Assets.Code.View.Elements.Mainscreen.Events.ClanEvents;
using Assets.Code.View.Elements.Mainscreen.Events.ShortEvents;
using Dallato;
using UnityEngine;
using UnityEngine.Purchasing;

namespace Assets.Code.View.Windows
{
	public class ShortEventHubWindow : Gui.Window, ISetupable<List<EventModel>>
	{
		public OrderedDelegate<EventModel> eventDetailsClicked = new OrderedDelegate<EventModel>();

		[SerializeField]
		private VirtualElementGroup virtualGroup;
		
		[SerializeField]
		private ShortEventElement shortEventPrefab;
		
		[SerializeField]
		private ClanEventElement clanEventPrefab;

		[SerializeField]
		private Gui.StateSwitches.ToggleStateSwitch noEventStateSwitch;

		public void Setup( List<EventModel> model )
		{
			model.Sorted( EventHelper.Compare ).ForEach( m =>
				{
					// This is an exact type match: only ShortEventModel itself takes the
					// short-event prefab. Any other model, subclasses included, goes to the clan
					// prefab through an as cast, which yields null for a model that is not a
					// ClanEventModel.
					if ( m.GetType() == typeof( ShortEventModel ) )
					{
						virtualGroup.AddWithSetupableAndInit( shortEventPrefab, m as ShortEventModel, e =>
							{
								e.clicked += eventDetailsClicked;
							} );
          		}
					else
					{
						virtualGroup.AddWithSetupableAndInit( clanEventPrefab, m as ClanEventModel, e =>
							{
								e.clicked += eventDetailsClicked;
							} );
					}
				} );
			
			// Refreshes the group once, after all elements are added.
			virtualGroup.NotifyElementListChanged();
			noEventStateSwitch.Switch( model.Count == 0 );
		}
	}
}
