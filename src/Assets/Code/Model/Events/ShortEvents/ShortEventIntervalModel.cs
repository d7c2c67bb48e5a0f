/*
 * Builds a short event interval from its progress proto. It converts start and end times to timer
 * timestamps and turns each goal proto into a ShortEventGoalModel.
 */
using System.Linq;
using Assets.Code.Model.Proto;

namespace Assets.Code.Model.Events.ShortEvents
{
	public class ShortEventIntervalModel : EventIntervalModel
	{
		public ShortEventIntervalModel(EventTargetsGroupProgress proto)
		{
			Id = proto.id;
			IsActive = proto.active;
			IsCompleted = proto.completed;
			// An unspecified time becomes 0, meaning none.
			StartTimestamp = EventModel.ToTimestamp(proto.timeToStartSpecified, proto.timeToStart);
			EndTimestamp = EventModel.ToTimestamp(proto.timeToEndSpecified, proto.timeToEnd);
			Goals.AddRange(proto.goals.Select(g => new ShortEventGoalModel(g)));
		}
	}
}
