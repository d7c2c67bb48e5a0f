using Assets.Code.Model.Events;

namespace Assets.Code.View.Elements.Mainscreen.Events
{
	public static class EventHelper
	{
		/// <summary>Running events first, the one ending soonest first; then the others, the one starting soonest first.</summary>
		public static int Compare(EventModel a, EventModel b)
		{
			if (a.IsActive != b.IsActive)
				return a.IsActive ? -1 : 1;
			return a.IsActive ? a.EndTimestamp.CompareTo(b.EndTimestamp) : a.StartTimestamp.CompareTo(b.StartTimestamp);
		}
	}
}
