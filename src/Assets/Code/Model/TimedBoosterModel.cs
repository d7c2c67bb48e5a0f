using System;
using Assets.Code.Model.Content;
using Assets.Code.Model.Content.Price;
using Assets.Code.Model.Proto;
using Assets.Code.Utils;
using Dallato;

namespace Assets.Code.Model
{
	/// <summary>
	/// One timed booster slot: empty (no Content), waiting to be started, opening, or opened and
	/// waiting to be claimed.
	/// </summary>
	public class TimedBoosterModel
	{
		private readonly TimedBoosterInfoModel info;
		private float openTimestamp;

		public OrderedDelegate changed = new OrderedDelegate();

		public TimedBoosterModel(TimedBoosterInfoModel info, int index)
		{
			this.info = info;
			Index = index;
		}

		public int Index { get; private set; }

		public TimedBoosterContentModel Content { get; private set; }

		public SinglePriceContentModel PriceToInstantOpen { get; private set; }

		/// <summary>Set when the booster arrives; the main screen clears it once it has shown the arrival.</summary>
		public bool WaitingForReceiveAnimation { get; set; }

		public bool IsStarted { get; private set; }

		public float TimeToOpenBooster
		{
			get { return IsStarted ? Math.Max(0, openTimestamp - Timer.TimeFromStart) : 0; }
		}

		public bool IsDuringOpen
		{
			get { return IsStarted && TimeToOpenBooster > 0; }
		}

		public bool IsOpened
		{
			get { return IsStarted && TimeToOpenBooster <= 0; }
		}

		public bool CanBeStarted
		{
			get { return Content != null && !IsStarted && info.OpeningBooster == null; }
		}

		public void Update(TimedBooster proto)
		{
			Content = string.IsNullOrEmpty(proto.boosterId) ? null : LiveContent.GetTimedBooster(proto.boosterId);
			IsStarted = proto.timeToOpenSpecified;
			openTimestamp = Timer.TimeFromStart + proto.timeToOpen;
			PriceToInstantOpen = proto.instantOpenPrice == null ? null : new SinglePriceContentModel(proto.instantOpenPrice);
			WaitingForReceiveAnimation |= proto.isNew;
		}
	}
}
