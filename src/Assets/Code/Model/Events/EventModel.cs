using System.Collections.Generic;
using System.Linq;
using Assets.Code.Utils;

namespace Assets.Code.Model.Events
{
	/// <summary>
	/// An event the player takes part in, his own (short event) or his clan's (team event), made of
	/// intervals holding goals. Timestamps are on the timer's clock; 0 means none.
	/// </summary>
	public abstract class EventModel
	{
		public string Id { get; protected set; }
		public string NameId { get; protected set; }
		public bool IsActive { get; protected set; }
		public float StartTimestamp { get; protected set; }
		public float EndTimestamp { get; protected set; }
		public double Score { get; protected set; }
		public List<EventIntervalModel> Intervals { get; } = new List<EventIntervalModel>();

		public EventIntervalModel CurrentInterval => Intervals.FirstOrDefault(i => i.IsActive) ?? Intervals.LastOrDefault();

		public static float ToTimestamp(bool specified, int seconds)
		{
			return specified ? seconds + Timer.TimeFromStart : 0;
		}
	}
}
