using System.Linq;
using Assets.Code.Model.Proto;

namespace Assets.Code.Model.Events.ShortEvents
{
	public class ShortEventModel : EventModel
	{
		/// <summary>The player's place in the ranking; 0 while he has none.</summary>
		public int Place { get; private set; }
		public bool ShowAnyRanking { get; private set; }

		public ShortEventModel(SingleEventInfo info)
		{
			Update(info);
		}

		/// <summary>Takes the server's state of the event; true when its progress (score or activity) changed.</summary>
		public bool Update(SingleEventInfo info)
		{
			var active = info.status == SingleEventInfo.Status.ACTIVE;
			var changed = Score != info.score || IsActive != active;
			Id = info.eventId;
			NameId = info.nameId;
			IsActive = active;
			StartTimestamp = ToTimestamp(info.timeToStartSpecified, info.timeToStart);
			EndTimestamp = ToTimestamp(info.timeToEndSpecified, info.timeToEnd);
			Score = info.score;
			Place = info.placeSpecified ? info.place : 0;
			ShowAnyRanking = info.showRanking;
			Intervals.Clear();
			Intervals.AddRange(info.intervals.Select(i => new ShortEventIntervalModel(i)));
			return changed;
		}
	}
}
