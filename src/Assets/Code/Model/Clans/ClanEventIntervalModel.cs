/*
 * Builds one clan event interval from its proto: its id, its active and completed flags, start and
 * end times through EventModel.ToTimestamp, and one goal model for each goal progress, added to
 * the inherited Goals list.
 */
using System.Linq;
using Assets.Code.Model.Events;
using Assets.Code.Model.Events.ClanEvents;
using Assets.Code.Model.Proto;

namespace Assets.Code.Model.Clans
{
	public class ClanEventIntervalModel : EventIntervalModel
	{
		public ClanEventIntervalModel(ClanEventIntervalInfo proto)
		{
			Id = proto.id;
			IsActive = proto.active;
			IsCompleted = proto.completed;
			StartTimestamp = EventModel.ToTimestamp(proto.timeToStartSpecified, proto.timeToStart);
			EndTimestamp = EventModel.ToTimestamp(proto.timeToEndSpecified, proto.timeToEnd);
			Goals.AddRange(proto.goalsProgresses.Select(g => new ClanEventGoalModel(g)));
		}
	}
}
