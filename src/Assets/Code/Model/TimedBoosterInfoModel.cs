using System.Collections.Generic;
using Assets.Code.Model.Proto;

namespace Assets.Code.Model
{
	/// <summary>
	/// The player's timed booster slots. Only one booster may be started at a time: it is the
	/// OpeningBooster until it is claimed.
	/// </summary>
	public class TimedBoosterInfoModel
	{
		public List<TimedBoosterModel> Boosters { get; } = new List<TimedBoosterModel>();

		public TimedBoosterModel OpeningBooster
		{
			get { return Boosters.Find(b => b.IsStarted); }
		}

		/// <summary>Slots are updated in place, so views keep the models they were set up with.</summary>
		public void Update(TimedBoosterInfo proto)
		{
			while (Boosters.Count < proto.boosters.Count)
				Boosters.Add(new TimedBoosterModel(this, Boosters.Count));
			for (int i = 0; i < proto.boosters.Count; i++)
				Boosters[i].Update(proto.boosters[i]);
			Boosters.ForEach(b => b.changed.Invoke());
		}
	}
}
