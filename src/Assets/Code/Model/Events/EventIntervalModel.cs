using System.Collections.Generic;

namespace Assets.Code.Model.Events
{
	/// <summary>A period of an event with the goals to reach in it.</summary>
	public abstract class EventIntervalModel
	{
		public string Id { get; protected set; }
		public bool IsActive { get; protected set; }
		public bool IsCompleted { get; protected set; }
		public float StartTimestamp { get; protected set; }
		public float EndTimestamp { get; protected set; }
		public List<EventGoalModel> Goals { get; } = new List<EventGoalModel>();
	}
}
