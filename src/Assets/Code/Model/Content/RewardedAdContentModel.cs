/*
 * Turns a rewarded ad proto into a model whose subclass matches the proto's type, so callers can
 * branch on the runtime class; every type gets the proto's id.
 */
using Assets.Code.Model.Proto.Content;

namespace Assets.Code.Model.Content
{
	/// <summary>A rewarded ad placement; its type picks the subclass.</summary>
	public class RewardedAdContentModel
	{
		public string Id { get; private set; }

		public static RewardedAdContentModel Create(RewardedAdProto proto)
		{
			RewardedAdContentModel model;
			switch (proto.type)
			{
				case RewardedAdTypeEnumProto.FISHING_REWARD_MULTIPLIER: model = new RewardedAdFishingRewardMultiplierContentModel(); break;
				case RewardedAdTypeEnumProto.WITH_REWARD: model = new RewardedAdWithRewardContentModel(); break;
				case RewardedAdTypeEnumProto.TIMED_BOOSTER: model = new RewardedAdTimedBoosterContentModel(); break;
				case RewardedAdTypeEnumProto.TIMED_BOOSTER_SPEED_UP: model = new RewardedAdTimedBoosterSpeedUpContentModel(); break;
				// Any other type value yields the plain base class rather than failing.
				default: model = new RewardedAdContentModel(); break;
			}
			// Id has a private setter, so only Create assigns it, and only after the subclass is
			// chosen.
			model.Id = proto.id;
			return model;
		}
	}
}
