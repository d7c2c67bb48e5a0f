/*
 * Copies a settings proto field by field into properties in the constructor. Every setter is
 * private, so the values stay fixed after construction. The five rewarded ad ids are gathered into
 * one nested holder object. Two nested protos, the restart fishing price and the rate-us reward,
 * become content models only when the proto has them; otherwise the matching property is null.
 */
using Assets.Code.Model.Content.Price;
using Assets.Code.Model.Content.Reward;
using Assets.Code.Model.Proto.Content;

namespace Assets.Code.Model.Content.Setting
{
	/// <summary>The game's tunable values from the content model. Intervals are in milliseconds, timeouts in seconds.</summary>
	public class SettingsContentModel
	{
		/// <summary>
		/// A plain holder with public fields, so unlike the outer properties its ids can be
		/// overwritten by anyone holding the instance.
		/// </summary>
		public class RewardedAdsIds
		{
			public string RewardedAdsFishingRewardAdId;
			public string RewardedAdsMainScreenRewardId;
			public string RewardedAdsTimedBoosterAdId;
			public string RewardedAdsExtendedGearPerkRerollRewardId;
			public string RewardedAdsTimedBoosterSpeedUpAdId;
		}

		public SettingsContentModel(SettingsProto proto)
		{
			ChallengeLiveTimeoutSeconds = proto.challengeLiveTimeoutSeconds;
			ChallengeNormalRequestInterval = proto.challengeNormalRequestInterval;
			ChallengeLiveRequestInterval = proto.challengeLiveRequestInterval;
			ChallengeMinPositionToGetNotification = proto.challengeMinPositionToGetNotification;
			DuelBoosterRequiredAnchors = proto.duelBoosterRequiredAnchors;
			DuelBoosterId = proto.duelBoosterId;
			TimedBoosterNotificationTime = proto.timedBoosterNotificationTime;
			ChampionshipAlmostFinishedTimeoutSeconds = proto.championshipAlmostFinishedTimeoutSeconds;
			// The holder is always created here, even if the proto's ad ids are null or empty, so
			// RewardedAdsId itself is never null.
			RewardedAdsId = new RewardedAdsIds
			{
				RewardedAdsFishingRewardAdId = proto.rewardedAdsFishingRewardAdId,
				RewardedAdsMainScreenRewardId = proto.rewardedAdsMainScreenRewardId,
				RewardedAdsTimedBoosterAdId = proto.rewardedAdsTimedBoosterAdId,
				RewardedAdsExtendedGearPerkRerollRewardId = proto.rewardedAdsExtendedGearPerkRerollRewardId,
				RewardedAdsTimedBoosterSpeedUpAdId = proto.rewardedAdsTimedBoosterSpeedUpAdId
			};
			ReportAdPlacementCheck = proto.reportAdPlacementCheck;
			CardAlbumTooltipMaxLevel = proto.cardAlbumTooltipMaxLevel;
			DisableOfferpackOnMainscreen = proto.disableOfferpackOnMainscreen;
			// A missing price leaves RestartFishingPrice null, so readers must check it before
			// use; a present one also converts its optional alternative price.
			RestartFishingPrice = proto.restartFishingPrice == null ? null : new PriceContentModel(proto.restartFishingPrice);
			FishCaughtCountToLog = proto.fishCaughtCountToLog;
			UseNewMainscreen = proto.useNewMainscreen;
			HowToPlay = proto.howToPlay;
			ReelTensionPanel = proto.reelTensionPanel;
			// Same guard as the price: no rate-us reward in the proto gives a null RateUsReward
			// rather than a zero reward.
			RateUsReward = proto.rateUsReward == null ? null : new RewardContentModel(proto.rateUsReward);
		}

		public int ChallengeLiveTimeoutSeconds { get; private set; }

		public int ChallengeNormalRequestInterval { get; private set; }

		public int ChallengeLiveRequestInterval { get; private set; }

		public int ChallengeMinPositionToGetNotification { get; private set; }

		public int DuelBoosterRequiredAnchors { get; private set; }

		public string DuelBoosterId { get; private set; }

		public int TimedBoosterNotificationTime { get; private set; }

		public int ChampionshipAlmostFinishedTimeoutSeconds { get; private set; }

		public RewardedAdsIds RewardedAdsId { get; private set; }

		public bool ReportAdPlacementCheck { get; private set; }

		public int CardAlbumTooltipMaxLevel { get; private set; }

		public bool DisableOfferpackOnMainscreen { get; private set; }

		/// <summary>
		/// Null when the settings proto carries no restart fishing price.
		/// </summary>
		public PriceContentModel RestartFishingPrice { get; private set; }

		public int FishCaughtCountToLog { get; private set; }

		public bool UseNewMainscreen { get; private set; }

		/// <summary>The hand the how-to-play window shows.</summary>
		public string HowToPlay { get; private set; }

		/// <summary>Whether the minigame shows the reel tension panel.</summary>
		public bool ReelTensionPanel { get; private set; }

		/// <summary>
		/// Null when the settings proto carries no rate-us reward.
		/// </summary>
		public RewardContentModel RateUsReward { get; private set; }
	}
}
