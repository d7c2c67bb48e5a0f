using Assets.Code.Model.Proto;
using Assets.Code.Utils;

namespace Assets.Code.Model
{
	/// <summary>The free boosters waiting to be claimed and when the next one comes.</summary>
	public class FreeRewardModel : BaseUpdatableModel
	{
		private int amount;
		private float nextRewardTimestamp;

		public int Amount => amount;

		/// <summary>On the Timer.TimeFromStart clock.</summary>
		public float NextRewardTimestamp => nextRewardTimestamp;

		public void Update(FreeReward proto)
		{
			UpdateValue(ref nextRewardTimestamp, Timer.TimeFromStart + proto.timeToNext);
			UpdateValue(ref amount, proto.amount);
		}
	}
}
