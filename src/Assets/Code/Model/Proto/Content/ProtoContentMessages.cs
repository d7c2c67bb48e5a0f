namespace Assets.Code.Model.Proto.Content
{
	using global::System.Collections.Generic;
	[global::System.Serializable, global::ProtoBuf.ProtoContract(Name=@"AbOptionProto")] public partial class AbOptionProto : global::ProtoBuf.Extensible
	{
		[global::ProtoBuf.ProtoMember(1, Name=@"key")] public string key { get; set; }
		[global::ProtoBuf.ProtoMember(2, Name=@"value")] public string value { get; set; }
	}
	[global::System.Serializable, global::ProtoBuf.ProtoContract(Name=@"AchievementLevelProto")] public partial class AchievementLevelProto : global::ProtoBuf.Extensible {}
	[global::System.Serializable, global::ProtoBuf.ProtoContract(Name=@"AchievementProto")] public partial class AchievementProto : global::ProtoBuf.Extensible
	{
		[global::ProtoBuf.ProtoMember(1, Name=@"id")] public string id { get; set; }
	}
	[global::System.Serializable, global::ProtoBuf.ProtoContract(Name=@"AdditionalRewardProto")] public partial class AdditionalRewardProto : global::ProtoBuf.Extensible {}
	[global::System.Serializable, global::ProtoBuf.ProtoContract(Name=@"AdditionalShuffleProto")] public partial class AdditionalShuffleProto : global::ProtoBuf.Extensible {}
	[global::System.Serializable, global::ProtoBuf.ProtoContract(Name=@"AmountProbabilityPairProto")] public partial class AmountProbabilityPairProto : global::ProtoBuf.Extensible {}
	[global::System.Serializable, global::ProtoBuf.ProtoContract(Name=@"AmountProbabilityParamRangeProto")] public partial class AmountProbabilityParamRangeProto : global::ProtoBuf.Extensible {}
	[global::System.Serializable, global::ProtoBuf.ProtoContract(Name=@"AssetBundleEntryProto")] public partial class AssetBundleEntryProto : global::ProtoBuf.Extensible
	{
		[global::ProtoBuf.ProtoMember(1, Name=@"assetBundle")] public string assetBundle { get; set; }
		[global::ProtoBuf.ProtoMember(2, Name=@"assetName")] public string assetName { get; set; }
		[global::ProtoBuf.ProtoMember(3, Name=@"variants")] public List<AssetBundleEntryVariantProto> variants { get; } = new List<AssetBundleEntryVariantProto>();
	}
	[global::System.Serializable, global::ProtoBuf.ProtoContract(Name=@"AssetBundleEntryVariantConditionProto")] public partial class AssetBundleEntryVariantConditionProto : global::ProtoBuf.Extensible {}
	[global::System.Serializable, global::ProtoBuf.ProtoContract(Name=@"AssetBundleEntryVariantProto")] public partial class AssetBundleEntryVariantProto : global::ProtoBuf.Extensible
	{
		[global::ProtoBuf.ProtoMember(1, Name=@"variant")] public string variant { get; set; }
		[global::ProtoBuf.ProtoMember(2, Name=@"assetBundle")] public string assetBundle { get; set; }
	}
	[global::System.Serializable, global::ProtoBuf.ProtoContract(Name=@"BasicRodPropertiesProto")] public partial class BasicRodPropertiesProto : global::ProtoBuf.Extensible {}
	[global::System.Serializable, global::ProtoBuf.ProtoContract(Name=@"BasketProto")] public partial class BasketProto : global::ProtoBuf.Extensible {}
	[global::System.Serializable, global::ProtoBuf.ProtoContract(Name=@"BoosterItemForceDrawProto")] public partial class BoosterItemForceDrawProto : global::ProtoBuf.Extensible {}
	[global::System.Serializable, global::ProtoBuf.ProtoContract(Name=@"BoosterParamsPackProto")] public partial class BoosterParamsPackProto : global::ProtoBuf.Extensible {}
	[global::System.Serializable, global::ProtoBuf.ProtoContract(Name=@"BoosterParamsProto")] public partial class BoosterParamsProto : global::ProtoBuf.Extensible {}
	[global::System.Serializable, global::ProtoBuf.ProtoContract(Name=@"BoosterParamsRefProto")] public partial class BoosterParamsRefProto : global::ProtoBuf.Extensible {}
	[global::System.Serializable, global::ProtoBuf.ProtoContract(Name=@"BoosterProto")] public partial class BoosterProto : global::ProtoBuf.Extensible {}
	[global::System.Serializable, global::ProtoBuf.ProtoContract(Name=@"BoosterShopItemProto")] public partial class BoosterShopItemProto : global::ProtoBuf.Extensible {}
	[global::System.Serializable, global::ProtoBuf.ProtoContract(Name=@"BuffProto")] public partial class BuffProto : global::ProtoBuf.Extensible
	{
		[global::ProtoBuf.ProtoMember(1, Name=@"id")] public string id { get; set; }
		[global::ProtoBuf.ProtoMember(2, Name=@"order")] public int order { get; set; }
		[global::ProtoBuf.ProtoMember(3, Name=@"duel")] public bool duel { get; set; }
		[global::ProtoBuf.ProtoMember(4, Name=@"translationId")] public string translationId { get; set; }
	}
	[global::ProtoBuf.ProtoContract(Name=@"BuffTypeEnumProto")] public enum BuffTypeEnumProto {}
	[global::System.Serializable, global::ProtoBuf.ProtoContract(Name=@"ChallengeProto")] public partial class ChallengeProto : global::ProtoBuf.Extensible
	{
		[global::ProtoBuf.ProtoMember(1, Name=@"id")] public string id { get; set; }
		[global::ProtoBuf.ProtoMember(2, Name=@"nameId")] public string nameId { get; set; }
		[global::ProtoBuf.ProtoMember(3, Name=@"fisheryId")] public string fisheryId { get; set; }
		[global::ProtoBuf.ProtoMember(4, Name=@"fishId")] public string fishId { get; set; }
		[global::ProtoBuf.ProtoMember(5, Name=@"bundleId")] public string bundleId { get; set; }
		[global::ProtoBuf.ProtoMember(6, Name=@"rewards")] public List<ChallengeRewardProto> rewards { get; } = new List<ChallengeRewardProto>();
	}
	[global::System.Serializable, global::ProtoBuf.ProtoContract(Name=@"ChallengeRewardProto")] public partial class ChallengeRewardProto : global::ProtoBuf.Extensible
	{
		[global::ProtoBuf.ProtoMember(1, Name=@"minPlace")] public int minPlace { get; set; }
		[global::ProtoBuf.ProtoMember(2, Name=@"maxPlace")] public int maxPlace { get; set; }
		[global::ProtoBuf.ProtoMember(3, Name=@"reward")] public RewardProto reward { get; set; }
	}
	[global::System.Serializable, global::ProtoBuf.ProtoContract(Name=@"ChallengeRewardsProto")] public partial class ChallengeRewardsProto : global::ProtoBuf.Extensible {}
	[global::System.Serializable, global::ProtoBuf.ProtoContract(Name=@"ChampionshipBagFisheryProto")] public partial class ChampionshipBagFisheryProto : global::ProtoBuf.Extensible {}
	[global::System.Serializable, global::ProtoBuf.ProtoContract(Name=@"ChampionshipBagProto")] public partial class ChampionshipBagProto : global::ProtoBuf.Extensible {}
	[global::System.Serializable, global::ProtoBuf.ProtoContract(Name=@"ChampionshipProto")] public partial class ChampionshipProto : global::ProtoBuf.Extensible {}
	[global::System.Serializable, global::ProtoBuf.ProtoContract(Name=@"ChampionshipRewardProto")] public partial class ChampionshipRewardProto : global::ProtoBuf.Extensible
	{
		[global::ProtoBuf.ProtoMember(1, Name=@"minPlace")] public int minPlace { get; set; }
		[global::ProtoBuf.ProtoMember(2, Name=@"maxPlace")] public int maxPlace { get; set; }
		[global::ProtoBuf.ProtoMember(3, Name=@"reward")] public RewardProto reward { get; set; }
	}
	[global::System.Serializable, global::ProtoBuf.ProtoContract(Name=@"ChampionshipRewardsProto")] public partial class ChampionshipRewardsProto : global::ProtoBuf.Extensible {}
	[global::System.Serializable, global::ProtoBuf.ProtoContract(Name=@"ChampionshipScheduleProto")] public partial class ChampionshipScheduleProto : global::ProtoBuf.Extensible {}
	[global::System.Serializable, global::ProtoBuf.ProtoContract(Name=@"CharactersAssetsProto")] public partial class CharactersAssetsProto : global::ProtoBuf.Extensible {}
	[global::System.Serializable, global::ProtoBuf.ProtoContract(Name=@"ClanAvatarProto")] public partial class ClanAvatarProto : global::ProtoBuf.Extensible
	{
		[global::ProtoBuf.ProtoMember(1, Name=@"id")] public string id { get; set; }
	}
	[global::System.Serializable, global::ProtoBuf.ProtoContract(Name=@"ClanChestProto")] public partial class ClanChestProto : global::ProtoBuf.Extensible {}
	[global::System.Serializable, global::ProtoBuf.ProtoContract(Name=@"ClanEventGoalProto")] public partial class ClanEventGoalProto : global::ProtoBuf.Extensible {}
	[global::ProtoBuf.ProtoContract(Name=@"ClanEventGoalTypeEnumProto")] public enum ClanEventGoalTypeEnumProto {}
	[global::System.Serializable, global::ProtoBuf.ProtoContract(Name=@"ClanEventIntervalProto")] public partial class ClanEventIntervalProto : global::ProtoBuf.Extensible {}
	[global::System.Serializable, global::ProtoBuf.ProtoContract(Name=@"ClanEventLeagueProto")] public partial class ClanEventLeagueProto : global::ProtoBuf.Extensible
	{
		[global::ProtoBuf.ProtoMember(1, Name=@"id")] public string id { get; set; }
		[global::ProtoBuf.ProtoMember(2, Name=@"places")] public List<ClanEventRankingPlaceProto> places { get; } = new List<ClanEventRankingPlaceProto>();
	}
	[global::System.Serializable, global::ProtoBuf.ProtoContract(Name=@"ClanEventProto")] public partial class ClanEventProto : global::ProtoBuf.Extensible
	{
		[global::ProtoBuf.ProtoMember(1, Name=@"id")] public string id { get; set; }
		[global::ProtoBuf.ProtoMember(2, Name=@"nameId")] public string nameId { get; set; }
		[global::ProtoBuf.ProtoMember(3, Name=@"leagues")] public List<ClanEventLeagueProto> leagues { get; } = new List<ClanEventLeagueProto>();
	}
	[global::System.Serializable, global::ProtoBuf.ProtoContract(Name=@"ClanEventRankingPlaceProto")] public partial class ClanEventRankingPlaceProto : global::ProtoBuf.Extensible
	{
		[global::ProtoBuf.ProtoMember(1, Name=@"minPlace")] public int minPlace { get; set; }
		[global::ProtoBuf.ProtoMember(2, Name=@"maxPlace")] public int maxPlace { get; set; }
		[global::ProtoBuf.ProtoMember(3, Name=@"reward")] public RewardProto reward { get; set; }
	}
	[global::System.Serializable, global::ProtoBuf.ProtoContract(Name=@"ClanKickCooldownProto")] public partial class ClanKickCooldownProto : global::ProtoBuf.Extensible {}
	[global::System.Serializable, global::ProtoBuf.ProtoContract(Name=@"ClanLeagueProto")] public partial class ClanLeagueProto : global::ProtoBuf.Extensible {}
	[global::System.Serializable, global::ProtoBuf.ProtoContract(Name=@"ClanLureRequestLimitsPerRarityProto")] public partial class ClanLureRequestLimitsPerRarityProto : global::ProtoBuf.Extensible {}
	[global::System.Serializable, global::ProtoBuf.ProtoContract(Name=@"ClanLureRequestsModelProto")] public partial class ClanLureRequestsModelProto : global::ProtoBuf.Extensible {}
	[global::System.Serializable, global::ProtoBuf.ProtoContract(Name=@"ClanRewardProto")] public partial class ClanRewardProto : global::ProtoBuf.Extensible {}
	[global::System.Serializable, global::ProtoBuf.ProtoContract(Name=@"ClanSettingsProto")] public partial class ClanSettingsProto : global::ProtoBuf.Extensible
	{
		[global::ProtoBuf.ProtoMember(1, Name=@"cardRequestReminderTime")] public int cardRequestReminderTime { get; set; }
		[global::ProtoBuf.ProtoMember(2, Name=@"maxMembers")] public int maxMembers { get; set; }
		[global::ProtoBuf.ProtoMember(3, Name=@"requiredTrophiesStep")] public int requiredTrophiesStep { get; set; }
	}
	[global::System.Serializable, global::ProtoBuf.ProtoContract(Name=@"ClanWallAchievementsLimitProto")] public partial class ClanWallAchievementsLimitProto : global::ProtoBuf.Extensible {}
	[global::System.Serializable, global::ProtoBuf.ProtoContract(Name=@"ColorProto")] public partial class ColorProto : global::ProtoBuf.Extensible {}
	[global::System.Serializable, global::ProtoBuf.ProtoContract(Name=@"ConditionProto")] public partial class ConditionProto : global::ProtoBuf.Extensible {}
	[global::System.Serializable, global::ProtoBuf.ProtoContract(Name=@"CountryProto")] public partial class CountryProto : global::ProtoBuf.Extensible
	{
		[global::ProtoBuf.ProtoMember(1, Name=@"id")] public string id { get; set; }
		[global::ProtoBuf.ProtoMember(2, Name=@"translationId")] public string translationId { get; set; }
	}
	[global::System.Serializable, global::ProtoBuf.ProtoContract(Name=@"CustomOfferPackPriceProto")] public partial class CustomOfferPackPriceProto : global::ProtoBuf.Extensible {}
	[global::System.Serializable, global::ProtoBuf.ProtoContract(Name=@"CycledOfferBundleProto")] public partial class CycledOfferBundleProto : global::ProtoBuf.Extensible {}
	[global::System.Serializable, global::ProtoBuf.ProtoContract(Name=@"CycledOffersSegmentProto")] public partial class CycledOffersSegmentProto : global::ProtoBuf.Extensible {}
	[global::System.Serializable, global::ProtoBuf.ProtoContract(Name=@"CycleOffersSettingsProto")] public partial class CycleOffersSettingsProto : global::ProtoBuf.Extensible {}
	[global::System.Serializable, global::ProtoBuf.ProtoContract(Name=@"DailyQuestGroupProto")] public partial class DailyQuestGroupProto : global::ProtoBuf.Extensible {}
	[global::System.Serializable, global::ProtoBuf.ProtoContract(Name=@"DateProto")] public partial class DateProto : global::ProtoBuf.Extensible {}
	[global::System.Serializable, global::ProtoBuf.ProtoContract(Name=@"DateRangeProto")] public partial class DateRangeProto : global::ProtoBuf.Extensible {}
	[global::System.Serializable, global::ProtoBuf.ProtoContract(Name=@"DefaultOfferpackPopupModelProto")] public partial class DefaultOfferpackPopupModelProto : global::ProtoBuf.Extensible {}
	[global::System.Serializable, global::ProtoBuf.ProtoContract(Name=@"DeprecateddEventBasketProto")] public partial class DeprecateddEventBasketProto : global::ProtoBuf.Extensible {}
	[global::System.Serializable, global::ProtoBuf.ProtoContract(Name=@"DeprecatedEventConditionProto")] public partial class DeprecatedEventConditionProto : global::ProtoBuf.Extensible {}
	[global::System.Serializable, global::ProtoBuf.ProtoContract(Name=@"DeprecatedEventCriticalHitsTargetProto")] public partial class DeprecatedEventCriticalHitsTargetProto : global::ProtoBuf.Extensible {}
	[global::System.Serializable, global::ProtoBuf.ProtoContract(Name=@"DeprecatedEventRankingProto")] public partial class DeprecatedEventRankingProto : global::ProtoBuf.Extensible {}
	[global::System.Serializable, global::ProtoBuf.ProtoContract(Name=@"DeprecatedEventRankingRewardProto")] public partial class DeprecatedEventRankingRewardProto : global::ProtoBuf.Extensible {}
	[global::System.Serializable, global::ProtoBuf.ProtoContract(Name=@"DeprecatedEventTargetsGroupProto")] public partial class DeprecatedEventTargetsGroupProto : global::ProtoBuf.Extensible {}
	[global::System.Serializable, global::ProtoBuf.ProtoContract(Name=@"DeprecatedEventThresholdProto")] public partial class DeprecatedEventThresholdProto : global::ProtoBuf.Extensible {}
	[global::System.Serializable, global::ProtoBuf.ProtoContract(Name=@"DeprecatedEventThresholdRefProto")] public partial class DeprecatedEventThresholdRefProto : global::ProtoBuf.Extensible {}
	[global::System.Serializable, global::ProtoBuf.ProtoContract(Name=@"DictStringItemProto")] public partial class DictStringItemProto : global::ProtoBuf.Extensible {}
	[global::System.Serializable, global::ProtoBuf.ProtoContract(Name=@"DifficultyProto")] public partial class DifficultyProto : global::ProtoBuf.Extensible {}
	[global::System.Serializable, global::ProtoBuf.ProtoContract(Name=@"DonationRewardProto")] public partial class DonationRewardProto : global::ProtoBuf.Extensible {}
	[global::System.Serializable, global::ProtoBuf.ProtoContract(Name=@"DrawnBoosterByBasketProto")] public partial class DrawnBoosterByBasketProto : global::ProtoBuf.Extensible {}
	[global::System.Serializable, global::ProtoBuf.ProtoContract(Name=@"DrawnBoosterByFisheryProto")] public partial class DrawnBoosterByFisheryProto : global::ProtoBuf.Extensible {}
	[global::System.Serializable, global::ProtoBuf.ProtoContract(Name=@"DuelChatProto")] public partial class DuelChatProto : global::ProtoBuf.Extensible
	{
		[global::ProtoBuf.ProtoMember(1, Name=@"id")] public string id { get; set; }
		[global::ProtoBuf.ProtoMember(2, Name=@"translationId")] public string translationId { get; set; }
	}
	[global::System.Serializable, global::ProtoBuf.ProtoContract(Name=@"DuelRewardOrderProto")] public partial class DuelRewardOrderProto : global::ProtoBuf.Extensible {}
	[global::System.Serializable, global::ProtoBuf.ProtoContract(Name=@"DuelSettingsProto")] public partial class DuelSettingsProto : global::ProtoBuf.Extensible {}
	[global::System.Serializable, global::ProtoBuf.ProtoContract(Name=@"EffectAmountProto")] public partial class EffectAmountProto : global::ProtoBuf.Extensible {}
	[global::System.Serializable, global::ProtoBuf.ProtoContract(Name=@"EntryProto")] public partial class EntryProto : global::ProtoBuf.Extensible {}
	[global::System.Serializable, global::ProtoBuf.ProtoContract(Name=@"EventAssetBundleEntriesProto")] public partial class EventAssetBundleEntriesProto : global::ProtoBuf.Extensible {}
	[global::System.Serializable, global::ProtoBuf.ProtoContract(Name=@"EventBasketDivision")] public partial class EventBasketDivision : global::ProtoBuf.Extensible {}
	[global::System.Serializable, global::ProtoBuf.ProtoContract(Name=@"EventBasketDivisionProto")] public partial class EventBasketDivisionProto : global::ProtoBuf.Extensible {}
	[global::System.Serializable, global::ProtoBuf.ProtoContract(Name=@"EventBasketProto")] public partial class EventBasketProto : global::ProtoBuf.Extensible {}
	[global::System.Serializable, global::ProtoBuf.ProtoContract(Name=@"EventBasketRankingProto")] public partial class EventBasketRankingProto : global::ProtoBuf.Extensible {}
	[global::System.Serializable, global::ProtoBuf.ProtoContract(Name=@"EventBasketRefProto")] public partial class EventBasketRefProto : global::ProtoBuf.Extensible {}
	[global::System.Serializable, global::ProtoBuf.ProtoContract(Name=@"EventBoolGoalProto")] public partial class EventBoolGoalProto : global::ProtoBuf.Extensible {}
	[global::System.Serializable, global::ProtoBuf.ProtoContract(Name=@"EventBoolTargetProto")] public partial class EventBoolTargetProto : global::ProtoBuf.Extensible {}
	[global::System.Serializable, global::ProtoBuf.ProtoContract(Name=@"EventBucketSizeProto")] public partial class EventBucketSizeProto : global::ProtoBuf.Extensible {}
	[global::System.Serializable, global::ProtoBuf.ProtoContract(Name=@"EventChallengeGoalProto")] public partial class EventChallengeGoalProto : global::ProtoBuf.Extensible {}
	[global::System.Serializable, global::ProtoBuf.ProtoContract(Name=@"EventChallengeTargetProto")] public partial class EventChallengeTargetProto : global::ProtoBuf.Extensible {}
	[global::System.Serializable, global::ProtoBuf.ProtoContract(Name=@"EventChampionshipGoalProto")] public partial class EventChampionshipGoalProto : global::ProtoBuf.Extensible {}
	[global::System.Serializable, global::ProtoBuf.ProtoContract(Name=@"EventChampionshipTargetProto")] public partial class EventChampionshipTargetProto : global::ProtoBuf.Extensible {}
	[global::ProtoBuf.ProtoContract(Name=@"EventConditionEnumProto")] public enum EventConditionEnumProto {}
	[global::System.Serializable, global::ProtoBuf.ProtoContract(Name=@"EventConditionProto")] public partial class EventConditionProto : global::ProtoBuf.Extensible {}
	[global::System.Serializable, global::ProtoBuf.ProtoContract(Name=@"EventDrivenChallengeProto")] public partial class EventDrivenChallengeProto : global::ProtoBuf.Extensible {}
	[global::System.Serializable, global::ProtoBuf.ProtoContract(Name=@"EventDrivenLureProto")] public partial class EventDrivenLureProto : global::ProtoBuf.Extensible {}
	[global::System.Serializable, global::ProtoBuf.ProtoContract(Name=@"EventDrivenOfferpackProto")] public partial class EventDrivenOfferpackProto : global::ProtoBuf.Extensible {}
	[global::ProtoBuf.ProtoContract(Name=@"EventGoalEnumProto")] public enum EventGoalEnumProto {}
	[global::System.Serializable, global::ProtoBuf.ProtoContract(Name=@"EventGroupTileLockitProto")] public partial class EventGroupTileLockitProto : global::ProtoBuf.Extensible {}
	[global::System.Serializable, global::ProtoBuf.ProtoContract(Name=@"EventIdGoalProto")] public partial class EventIdGoalProto : global::ProtoBuf.Extensible {}
	[global::System.Serializable, global::ProtoBuf.ProtoContract(Name=@"EventIdTargetProto")] public partial class EventIdTargetProto : global::ProtoBuf.Extensible {}
	[global::System.Serializable, global::ProtoBuf.ProtoContract(Name=@"EventInboxMessageProto")] public partial class EventInboxMessageProto : global::ProtoBuf.Extensible {}
	[global::System.Serializable, global::ProtoBuf.ProtoContract(Name=@"EventInflictDamageTargetProto")] public partial class EventInflictDamageTargetProto : global::ProtoBuf.Extensible {}
	[global::System.Serializable, global::ProtoBuf.ProtoContract(Name=@"EventIntGoalProto")] public partial class EventIntGoalProto : global::ProtoBuf.Extensible {}
	[global::System.Serializable, global::ProtoBuf.ProtoContract(Name=@"EventIntTargetProto")] public partial class EventIntTargetProto : global::ProtoBuf.Extensible {}
	[global::System.Serializable, global::ProtoBuf.ProtoContract(Name=@"EventLockitsProto")] public partial class EventLockitsProto : global::ProtoBuf.Extensible {}
	[global::System.Serializable, global::ProtoBuf.ProtoContract(Name=@"EventLureRarityGoalProto")] public partial class EventLureRarityGoalProto : global::ProtoBuf.Extensible {}
	[global::System.Serializable, global::ProtoBuf.ProtoContract(Name=@"EventNoneGoalProto")] public partial class EventNoneGoalProto : global::ProtoBuf.Extensible {}
	[global::System.Serializable, global::ProtoBuf.ProtoContract(Name=@"EventNoneTargetProto")] public partial class EventNoneTargetProto : global::ProtoBuf.Extensible {}
	[global::System.Serializable, global::ProtoBuf.ProtoContract(Name=@"EventPaymentFilterProto")] public partial class EventPaymentFilterProto : global::ProtoBuf.Extensible {}
	[global::System.Serializable, global::ProtoBuf.ProtoContract(Name=@"EventPaymentFilterRefProto")] public partial class EventPaymentFilterRefProto : global::ProtoBuf.Extensible {}
	[global::System.Serializable, global::ProtoBuf.ProtoContract(Name=@"EventPerkGoalProto")] public partial class EventPerkGoalProto : global::ProtoBuf.Extensible {}
	[global::System.Serializable, global::ProtoBuf.ProtoContract(Name=@"EventPerkTargetProto")] public partial class EventPerkTargetProto : global::ProtoBuf.Extensible {}
	[global::System.Serializable, global::ProtoBuf.ProtoContract(Name=@"EventProto")] public partial class EventProto : global::ProtoBuf.Extensible {}
	[global::System.Serializable, global::ProtoBuf.ProtoContract(Name=@"EventRankingRewardProto")] public partial class EventRankingRewardProto : global::ProtoBuf.Extensible {}
	[global::System.Serializable, global::ProtoBuf.ProtoContract(Name=@"EventRodEvolveTargetProto")] public partial class EventRodEvolveTargetProto : global::ProtoBuf.Extensible {}
	[global::System.Serializable, global::ProtoBuf.ProtoContract(Name=@"EventRodGetTargetProto")] public partial class EventRodGetTargetProto : global::ProtoBuf.Extensible {}
	[global::System.Serializable, global::ProtoBuf.ProtoContract(Name=@"EventRodRedrawPropertyValueTargetProto")] public partial class EventRodRedrawPropertyValueTargetProto : global::ProtoBuf.Extensible {}
	[global::System.Serializable, global::ProtoBuf.ProtoContract(Name=@"EventScheduleProto")] public partial class EventScheduleProto : global::ProtoBuf.Extensible {}
	[global::System.Serializable, global::ProtoBuf.ProtoContract(Name=@"EventScheduleRangeProto")] public partial class EventScheduleRangeProto : global::ProtoBuf.Extensible {}
	[global::System.Serializable, global::ProtoBuf.ProtoContract(Name=@"EventStartInfoProto")] public partial class EventStartInfoProto : global::ProtoBuf.Extensible {}
	[global::System.Serializable, global::ProtoBuf.ProtoContract(Name=@"EventTargetProto")] public partial class EventTargetProto : global::ProtoBuf.Extensible {}
	[global::System.Serializable, global::ProtoBuf.ProtoContract(Name=@"EventTargetRefProto")] public partial class EventTargetRefProto : global::ProtoBuf.Extensible {}
	[global::System.Serializable, global::ProtoBuf.ProtoContract(Name=@"EventTargetsGroupProto")] public partial class EventTargetsGroupProto : global::ProtoBuf.Extensible {}
	[global::System.Serializable, global::ProtoBuf.ProtoContract(Name=@"EventTargetTypeProto")] public partial class EventTargetTypeProto : global::ProtoBuf.Extensible {}
	[global::System.Serializable, global::ProtoBuf.ProtoContract(Name=@"EventThresholdProto")] public partial class EventThresholdProto : global::ProtoBuf.Extensible {}
	[global::System.Serializable, global::ProtoBuf.ProtoContract(Name=@"EventThresholdSetEntryProto")] public partial class EventThresholdSetEntryProto : global::ProtoBuf.Extensible {}
	[global::System.Serializable, global::ProtoBuf.ProtoContract(Name=@"ExpAnimationProto")] public partial class ExpAnimationProto : global::ProtoBuf.Extensible {}
	[global::System.Serializable, global::ProtoBuf.ProtoContract(Name=@"ExpectedCardAmountProto")] public partial class ExpectedCardAmountProto : global::ProtoBuf.Extensible {}
	[global::System.Serializable, global::ProtoBuf.ProtoContract(Name=@"ExtendedGearEffectProto")] public partial class ExtendedGearEffectProto : global::ProtoBuf.Extensible {}
	[global::System.Serializable, global::ProtoBuf.ProtoContract(Name=@"ExtendedGearPerkConditionProto")] public partial class ExtendedGearPerkConditionProto : global::ProtoBuf.Extensible {}
	[global::ProtoBuf.ProtoContract(Name=@"ExtendedGearPerkConditionTypeEnumProto")] public enum ExtendedGearPerkConditionTypeEnumProto {}
	[global::System.Serializable, global::ProtoBuf.ProtoContract(Name=@"ExtendedGearPerkEffectProto")] public partial class ExtendedGearPerkEffectProto : global::ProtoBuf.Extensible {}
	[global::ProtoBuf.ProtoContract(Name=@"ExtendedGearPerkEffectTypeEnumProto")] public enum ExtendedGearPerkEffectTypeEnumProto {}
	[global::System.Serializable, global::ProtoBuf.ProtoContract(Name=@"ExtendedGearPerkProto")] public partial class ExtendedGearPerkProto : global::ProtoBuf.Extensible
	{
		[global::ProtoBuf.ProtoMember(1, Name=@"id")] public string id { get; set; }
		[global::ProtoBuf.ProtoMember(2, Name=@"translationId")] public string translationId { get; set; }
		[global::ProtoBuf.ProtoMember(3, Name=@"fishId")] public string fishId { get; set; }
	}
	[global::System.Serializable, global::ProtoBuf.ProtoContract(Name=@"ExtendedGearProto")] public partial class ExtendedGearProto : global::ProtoBuf.Extensible
	{
		[global::ProtoBuf.ProtoMember(1, Name=@"id")] public string id { get; set; }
		[global::ProtoBuf.ProtoMember(2, Name=@"fisheryId")] public string fisheryId { get; set; }
		[global::ProtoBuf.ProtoMember(3, Name=@"minLevelToUnlockRods")] public int minLevelToUnlockRods { get; set; }
		[global::ProtoBuf.ProtoMember(4, Name=@"premiumPrice")] public int premiumPrice { get; set; }
		[global::ProtoBuf.ProtoMember(5, Name=@"shufflePrice")] public int shufflePrice { get; set; }
	}
	[global::System.Serializable, global::ProtoBuf.ProtoContract(Name=@"ExtendedGearShuffleProto")] public partial class ExtendedGearShuffleProto : global::ProtoBuf.Extensible {}
	[global::System.Serializable, global::ProtoBuf.ProtoContract(Name=@"ExtendedGearSlotUpgradeProto")] public partial class ExtendedGearSlotUpgradeProto : global::ProtoBuf.Extensible {}
	[global::System.Serializable, global::ProtoBuf.ProtoContract(Name=@"ExtendedGearUpgradeProto")] public partial class ExtendedGearUpgradeProto : global::ProtoBuf.Extensible {}
	[global::System.Serializable, global::ProtoBuf.ProtoContract(Name=@"ExtraPackParameterProto")] public partial class ExtraPackParameterProto : global::ProtoBuf.Extensible {}
	[global::System.Serializable, global::ProtoBuf.ProtoContract(Name=@"FacebookProductProto")] public partial class FacebookProductProto : global::ProtoBuf.Extensible {}
	[global::System.Serializable, global::ProtoBuf.ProtoContract(Name=@"FacebookStorePriceProto")] public partial class FacebookStorePriceProto : global::ProtoBuf.Extensible {}
	[global::System.Serializable, global::ProtoBuf.ProtoContract(Name=@"FishAggressionModifierProto")] public partial class FishAggressionModifierProto : global::ProtoBuf.Extensible {}
	[global::System.Serializable, global::ProtoBuf.ProtoContract(Name=@"FishAgressionProto")] public partial class FishAgressionProto : global::ProtoBuf.Extensible {}
	[global::System.Serializable, global::ProtoBuf.ProtoContract(Name=@"FishCollectionLevelProto")] public partial class FishCollectionLevelProto : global::ProtoBuf.Extensible {}
	[global::System.Serializable, global::ProtoBuf.ProtoContract(Name=@"FishCollectionProto")] public partial class FishCollectionProto : global::ProtoBuf.Extensible {}
	[global::System.Serializable, global::ProtoBuf.ProtoContract(Name=@"FishDuelDrawGroupProto")] public partial class FishDuelDrawGroupProto : global::ProtoBuf.Extensible {}
	[global::System.Serializable, global::ProtoBuf.ProtoContract(Name=@"FisheryBossDataProto")] public partial class FisheryBossDataProto : global::ProtoBuf.Extensible {}
	[global::System.Serializable, global::ProtoBuf.ProtoContract(Name=@"FisheryConditionProto")] public partial class FisheryConditionProto : global::ProtoBuf.Extensible {}
	[global::System.Serializable, global::ProtoBuf.ProtoContract(Name=@"FisheryEventProto")] public partial class FisheryEventProto : global::ProtoBuf.Extensible {}
	[global::System.Serializable, global::ProtoBuf.ProtoContract(Name=@"FisheryProbabilityPackProto")] public partial class FisheryProbabilityPackProto : global::ProtoBuf.Extensible {}
	[global::System.Serializable, global::ProtoBuf.ProtoContract(Name=@"FisheryProto")] public partial class FisheryProto : global::ProtoBuf.Extensible
	{
		[global::ProtoBuf.ProtoMember(1, Name=@"id")] public string id { get; set; }
		[global::ProtoBuf.ProtoMember(2, Name=@"defaultLureId")] public string defaultLureId { get; set; }
		[global::ProtoBuf.ProtoMember(3, Name=@"translationId")] public string translationId { get; set; }
		[global::ProtoBuf.ProtoMember(4, Name=@"openTime")] public long openTime { get; set; }
		[global::ProtoBuf.ProtoMember(5, Name=@"chinaLocked")] public bool chinaLocked { get; set; }
		[global::ProtoBuf.ProtoMember(6, Name=@"storyQuests")] public List<StoryQuestProto> storyQuests { get; } = new List<StoryQuestProto>();
	}
	[global::System.Serializable, global::ProtoBuf.ProtoContract(Name=@"FishingProbabilityProto")] public partial class FishingProbabilityProto : global::ProtoBuf.Extensible {}
	[global::System.Serializable, global::ProtoBuf.ProtoContract(Name=@"FishProto")] public partial class FishProto : global::ProtoBuf.Extensible
	{
		[global::ProtoBuf.ProtoMember(1, Name=@"id")] public string id { get; set; }
		[global::ProtoBuf.ProtoMember(2, Name=@"translationId")] public string translationId { get; set; }
		[global::ProtoBuf.ProtoMember(3, Name=@"lureId")] public string lureId { get; set; }
		[global::ProtoBuf.ProtoMember(4, Name=@"boss")] public bool boss { get; set; }
		[global::ProtoBuf.ProtoMember(5, Name=@"minWeight")] public float minWeight { get; set; }
		[global::ProtoBuf.ProtoMember(6, Name=@"maxWeight")] public float maxWeight { get; set; }
		[global::ProtoBuf.ProtoMember(7, Name=@"hp")] public float hp { get; set; }
		[global::ProtoBuf.ProtoMember(8, Name=@"maxPoints")] public int maxPoints { get; set; }
	}
	[global::System.Serializable, global::ProtoBuf.ProtoContract(Name=@"FishRankInBoosterProbabilityProto")] public partial class FishRankInBoosterProbabilityProto : global::ProtoBuf.Extensible {}
	[global::System.Serializable, global::ProtoBuf.ProtoContract(Name=@"FishSizeCategoriesProto")] public partial class FishSizeCategoriesProto : global::ProtoBuf.Extensible
	{
		[global::ProtoBuf.ProtoMember(1, Name=@"id")] public string id { get; set; }
		[global::ProtoBuf.ProtoMember(2, Name=@"translationId")] public string translationId { get; set; }
		[global::ProtoBuf.ProtoMember(3, Name=@"starsCount")] public int starsCount { get; set; }
	}
	[global::ProtoBuf.ProtoContract(Name=@"FishTagEnumProto")] public enum FishTagEnumProto {}
	[global::System.Serializable, global::ProtoBuf.ProtoContract(Name=@"FishTagsProto")] public partial class FishTagsProto : global::ProtoBuf.Extensible {}
	[global::System.Serializable, global::ProtoBuf.ProtoContract(Name=@"ForcedChampionshipBoosterDrawsProto")] public partial class ForcedChampionshipBoosterDrawsProto : global::ProtoBuf.Extensible {}
	[global::System.Serializable, global::ProtoBuf.ProtoContract(Name=@"ForcedChampionshipInScheduleProto")] public partial class ForcedChampionshipInScheduleProto : global::ProtoBuf.Extensible {}
	[global::System.Serializable, global::ProtoBuf.ProtoContract(Name=@"ForcedLureShopParamProto")] public partial class ForcedLureShopParamProto : global::ProtoBuf.Extensible {}
	[global::System.Serializable, global::ProtoBuf.ProtoContract(Name=@"ForcedPropertyProto")] public partial class ForcedPropertyProto : global::ProtoBuf.Extensible {}
	[global::System.Serializable, global::ProtoBuf.ProtoContract(Name=@"FreeRewardProto")] public partial class FreeRewardProto : global::ProtoBuf.Extensible {}
	[global::System.Serializable, global::ProtoBuf.ProtoContract(Name=@"GameModelProto")] public partial class GameModelProto : global::ProtoBuf.Extensible
	{
		[global::ProtoBuf.ProtoMember(1, Name=@"clanSettings")] public ClanSettingsProto clanSettings { get; set; }
		[global::ProtoBuf.ProtoMember(2, Name=@"clanAvatars")] public List<ClanAvatarProto> clanAvatars { get; } = new List<ClanAvatarProto>();
		[global::ProtoBuf.ProtoMember(3, Name=@"fishes")] public List<FishProto> fishes { get; } = new List<FishProto>();
		[global::ProtoBuf.ProtoMember(4, Name=@"lures")] public List<LureProto> lures { get; } = new List<LureProto>();
		[global::ProtoBuf.ProtoMember(5, Name=@"fisheries")] public List<FisheryProto> fisheries { get; } = new List<FisheryProto>();
		[global::ProtoBuf.ProtoMember(6, Name=@"fishSizeCategories")] public List<FishSizeCategoriesProto> fishSizeCategories { get; } = new List<FishSizeCategoriesProto>();
		[global::ProtoBuf.ProtoMember(7, Name=@"rewardedAds")] public List<RewardedAdProto> rewardedAds { get; } = new List<RewardedAdProto>();
		[global::ProtoBuf.ProtoMember(8, Name=@"qualityLevels")] public List<QualityLevelProto> qualityLevels { get; } = new List<QualityLevelProto>();
		[global::ProtoBuf.ProtoMember(9, Name=@"abOptions")] public List<AbOptionProto> abOptions { get; } = new List<AbOptionProto>();
		[global::ProtoBuf.ProtoMember(10, Name=@"mainscreenIcons")] public List<ResourceIconProto> mainscreenIcons { get; } = new List<ResourceIconProto>();
		[global::ProtoBuf.ProtoMember(11, Name=@"shareMessages")] public List<ShareMessageProto> shareMessages { get; } = new List<ShareMessageProto>();
		[global::ProtoBuf.ProtoMember(12, Name=@"inboxMessages")] public List<InboxMessageProto> inboxMessages { get; } = new List<InboxMessageProto>();
		[global::ProtoBuf.ProtoMember(13, Name=@"shopBundles")] public List<ShopBundleProto> shopBundles { get; } = new List<ShopBundleProto>();
		[global::ProtoBuf.ProtoMember(14, Name=@"offerPacks")] public List<OfferPackProto> offerPacks { get; } = new List<OfferPackProto>();
		[global::ProtoBuf.ProtoMember(15, Name=@"achievements")] public List<AchievementProto> achievements { get; } = new List<AchievementProto>();
		[global::ProtoBuf.ProtoMember(16, Name=@"timedBoosters")] public List<TimedBoosterProto> timedBoosters { get; } = new List<TimedBoosterProto>();
		[global::ProtoBuf.ProtoMember(17, Name=@"buffs")] public List<BuffProto> buffs { get; } = new List<BuffProto>();
		[global::ProtoBuf.ProtoMember(18, Name=@"challenges")] public List<ChallengeProto> challenges { get; } = new List<ChallengeProto>();
		[global::ProtoBuf.ProtoMember(19, Name=@"clanEvents")] public List<ClanEventProto> clanEvents { get; } = new List<ClanEventProto>();
		[global::ProtoBuf.ProtoMember(20, Name=@"minigameCombo")] public MinigameComboProto minigameCombo { get; set; }
		[global::ProtoBuf.ProtoMember(21, Name=@"duelChats")] public List<DuelChatProto> duelChats { get; } = new List<DuelChatProto>();
		[global::ProtoBuf.ProtoMember(22, Name=@"rods")] public List<RodProto> rods { get; } = new List<RodProto>();
		[global::ProtoBuf.ProtoMember(23, Name=@"rodProperties")] public List<RodPropertyProto> rodProperties { get; } = new List<RodPropertyProto>();
		[global::ProtoBuf.ProtoMember(24, Name=@"extendedGears")] public List<ExtendedGearProto> extendedGears { get; } = new List<ExtendedGearProto>();
		[global::ProtoBuf.ProtoMember(25, Name=@"extendedGearPerks")] public List<ExtendedGearPerkProto> extendedGearPerks { get; } = new List<ExtendedGearPerkProto>();
		[global::ProtoBuf.ProtoMember(26, Name=@"settings")] public SettingsProto settings { get; set; }
		[global::ProtoBuf.ProtoMember(27, Name=@"countries")] public List<CountryProto> countries { get; } = new List<CountryProto>();
		[global::ProtoBuf.ProtoMember(28, Name=@"lockFeatures")] public List<LockFeatureProto> lockFeatures { get; } = new List<LockFeatureProto>();
		[global::ProtoBuf.ProtoMember(29, Name=@"qualityAdapt")] public QualityAdaptProto qualityAdapt { get; set; }
		[global::ProtoBuf.ProtoMember(30, Name=@"languages")] public List<LanguageProto> languages { get; } = new List<LanguageProto>();
		[global::ProtoBuf.ProtoMember(31, Name=@"shopCategories")] public List<ShopCategoryProto> shopCategories { get; } = new List<ShopCategoryProto>();
		[global::ProtoBuf.ProtoMember(32, Name=@"inAppPurchasePacks")] public List<InAppPurchasePackProto> inAppPurchasePacks { get; } = new List<InAppPurchasePackProto>();
	}
	[global::System.Serializable, global::ProtoBuf.ProtoContract(Name=@"GearPerkConditionTemplateProto")] public partial class GearPerkConditionTemplateProto : global::ProtoBuf.Extensible {}
	[global::System.Serializable, global::ProtoBuf.ProtoContract(Name=@"GearPerkGeneratorProto")] public partial class GearPerkGeneratorProto : global::ProtoBuf.Extensible {}
	[global::System.Serializable, global::ProtoBuf.ProtoContract(Name=@"GenericParamProto")] public partial class GenericParamProto : global::ProtoBuf.Extensible {}
	[global::System.Serializable, global::ProtoBuf.ProtoContract(Name=@"GoalProto")] public partial class GoalProto : global::ProtoBuf.Extensible {}
	[global::System.Serializable, global::ProtoBuf.ProtoContract(Name=@"GratificationComboMessageProto")] public partial class GratificationComboMessageProto : global::ProtoBuf.Extensible {}
	[global::System.Serializable, global::ProtoBuf.ProtoContract(Name=@"GuaranteedLureProto")] public partial class GuaranteedLureProto : global::ProtoBuf.Extensible {}
	[global::System.Serializable, global::ProtoBuf.ProtoContract(Name=@"GuaranteedPerkProto")] public partial class GuaranteedPerkProto : global::ProtoBuf.Extensible {}
	[global::System.Serializable, global::ProtoBuf.ProtoContract(Name=@"GuaranteedRankProto")] public partial class GuaranteedRankProto : global::ProtoBuf.Extensible {}
	[global::System.Serializable, global::ProtoBuf.ProtoContract(Name=@"GuaranteedRodProto")] public partial class GuaranteedRodProto : global::ProtoBuf.Extensible {}
	[global::System.Serializable, global::ProtoBuf.ProtoContract(Name=@"InAppPurchasePackPriceProto")] public partial class InAppPurchasePackPriceProto : global::ProtoBuf.Extensible {}
	[global::System.Serializable, global::ProtoBuf.ProtoContract(Name=@"InAppPurchasePackProto")] public partial class InAppPurchasePackProto : global::ProtoBuf.Extensible
	{
		[global::ProtoBuf.ProtoMember(1, Name=@"id")] public string id { get; set; }
		[global::ProtoBuf.ProtoMember(2, Name=@"price")] public int price { get; set; }
		[global::ProtoBuf.ProtoMember(3, Name=@"currencyCode")] public string currencyCode { get; set; }
	}
	[global::System.Serializable, global::ProtoBuf.ProtoContract(Name=@"InAppPurchasePriceProto")] public partial class InAppPurchasePriceProto : global::ProtoBuf.Extensible {}
	[global::System.Serializable, global::ProtoBuf.ProtoContract(Name=@"InboxMessageProto")] public partial class InboxMessageProto : global::ProtoBuf.Extensible
	{
		[global::ProtoBuf.ProtoMember(1, Name=@"id")] public string id { get; set; }
		[global::ProtoBuf.ProtoMember(2, Name=@"titleId")] public string titleId { get; set; }
		[global::ProtoBuf.ProtoMember(3, Name=@"textId")] public string textId { get; set; }
	}
	[global::System.Serializable, global::ProtoBuf.ProtoContract(Name=@"IncreasingPriceProto")] public partial class IncreasingPriceProto : global::ProtoBuf.Extensible {}
	[global::System.Serializable, global::ProtoBuf.ProtoContract(Name=@"InfluenceOnClanRankingProto")] public partial class InfluenceOnClanRankingProto : global::ProtoBuf.Extensible {}
	[global::System.Serializable, global::ProtoBuf.ProtoContract(Name=@"LanguageProto")] public partial class LanguageProto : global::ProtoBuf.Extensible
	{
		[global::ProtoBuf.ProtoMember(1, Name=@"id")] public int id { get; set; }
		[global::ProtoBuf.ProtoMember(2, Name=@"translationId")] public string translationId { get; set; }
		[global::ProtoBuf.ProtoMember(3, Name=@"languageCode")] public string languageCode { get; set; }
	}
	[global::System.Serializable, global::ProtoBuf.ProtoContract(Name=@"LastActivityLevelProto")] public partial class LastActivityLevelProto : global::ProtoBuf.Extensible {}
	[global::System.Serializable, global::ProtoBuf.ProtoContract(Name=@"LeagueProto")] public partial class LeagueProto : global::ProtoBuf.Extensible {}
	[global::System.Serializable, global::ProtoBuf.ProtoContract(Name=@"LevelProto")] public partial class LevelProto : global::ProtoBuf.Extensible {}
	[global::System.Serializable, global::ProtoBuf.ProtoContract(Name=@"LimitPerRarityProto")] public partial class LimitPerRarityProto : global::ProtoBuf.Extensible {}
	[global::System.Serializable, global::ProtoBuf.ProtoContract(Name=@"ListItemRefProto")] public partial class ListItemRefProto : global::ProtoBuf.Extensible {}
	[global::System.Serializable, global::ProtoBuf.ProtoContract(Name=@"LockFeatureProto")] public partial class LockFeatureProto : global::ProtoBuf.Extensible
	{
		[global::ProtoBuf.ProtoMember(1, Name=@"id")] public string id { get; set; }
		[global::ProtoBuf.ProtoMember(2, Name=@"unlockLevel")] public int unlockLevel { get; set; }
		[global::ProtoBuf.ProtoMember(3, Name=@"hint")] public string hint { get; set; }
	}
	[global::System.Serializable, global::ProtoBuf.ProtoContract(Name=@"LockProto")] public partial class LockProto : global::ProtoBuf.Extensible {}
	[global::ProtoBuf.ProtoContract(Name=@"LockTypeEnumProto")] public enum LockTypeEnumProto {}
	[global::System.Serializable, global::ProtoBuf.ProtoContract(Name=@"LoseStreakMatchingProto")] public partial class LoseStreakMatchingProto : global::ProtoBuf.Extensible {}
	[global::System.Serializable, global::ProtoBuf.ProtoContract(Name=@"LureGroupProto")] public partial class LureGroupProto : global::ProtoBuf.Extensible {}
	[global::System.Serializable, global::ProtoBuf.ProtoContract(Name=@"LureProto")] public partial class LureProto : global::ProtoBuf.Extensible
	{
		[global::ProtoBuf.ProtoMember(1, Name=@"id")] public string id { get; set; }
		[global::ProtoBuf.ProtoMember(2, Name=@"translationId")] public string translationId { get; set; }
		[global::ProtoBuf.ProtoMember(3, Name=@"fishId")] public string fishId { get; set; }
		[global::ProtoBuf.ProtoMember(4, Name=@"fisheryId")] public string fisheryId { get; set; }
		[global::ProtoBuf.ProtoMember(5, Name=@"rarity")] public RarityEnumProto rarity { get; set; }
	}
	[global::System.Serializable, global::ProtoBuf.ProtoContract(Name=@"LureRarityExchangeRatesProto")] public partial class LureRarityExchangeRatesProto : global::ProtoBuf.Extensible {}
	[global::System.Serializable, global::ProtoBuf.ProtoContract(Name=@"LureShopOrderProto")] public partial class LureShopOrderProto : global::ProtoBuf.Extensible {}
	[global::System.Serializable, global::ProtoBuf.ProtoContract(Name=@"LureShopParamProto")] public partial class LureShopParamProto : global::ProtoBuf.Extensible {}
	[global::System.Serializable, global::ProtoBuf.ProtoContract(Name=@"LureShopParamRangeProto")] public partial class LureShopParamRangeProto : global::ProtoBuf.Extensible {}
	[global::System.Serializable, global::ProtoBuf.ProtoContract(Name=@"LureShopParamScheduleProto")] public partial class LureShopParamScheduleProto : global::ProtoBuf.Extensible {}
	[global::System.Serializable, global::ProtoBuf.ProtoContract(Name=@"LureSlotShopParamElementProto")] public partial class LureSlotShopParamElementProto : global::ProtoBuf.Extensible {}
	[global::System.Serializable, global::ProtoBuf.ProtoContract(Name=@"LureSlotShopParamProto")] public partial class LureSlotShopParamProto : global::ProtoBuf.Extensible {}
	[global::System.Serializable, global::ProtoBuf.ProtoContract(Name=@"LureUpgradeProto")] public partial class LureUpgradeProto : global::ProtoBuf.Extensible {}
	[global::System.Serializable, global::ProtoBuf.ProtoContract(Name=@"MatchingParamsProto")] public partial class MatchingParamsProto : global::ProtoBuf.Extensible {}
	[global::System.Serializable, global::ProtoBuf.ProtoContract(Name=@"MinigameComboProto")] public partial class MinigameComboProto : global::ProtoBuf.Extensible
	{
		[global::ProtoBuf.ProtoMember(1, Name=@"comboSize")] public int comboSize { get; set; }
		[global::ProtoBuf.ProtoMember(2, Name=@"multiplierCenter")] public float multiplierCenter { get; set; }
		[global::ProtoBuf.ProtoMember(3, Name=@"gratificationMessages")] public List<string> gratificationMessages { get; } = new List<string>();
		[global::ProtoBuf.ProtoMember(4, Name=@"congratulationText")] public string congratulationText { get; set; }
	}
	[global::System.Serializable, global::ProtoBuf.ProtoContract(Name=@"MinMaxProto")] public partial class MinMaxProto : global::ProtoBuf.Extensible {}
	[global::System.Serializable, global::ProtoBuf.ProtoContract(Name=@"MoneyDivisionedOfferPackProto")] public partial class MoneyDivisionedOfferPackProto : global::ProtoBuf.Extensible {}
	[global::System.Serializable, global::ProtoBuf.ProtoContract(Name=@"ZenvalorProductProto")] public partial class ZenvalorProductProto : global::ProtoBuf.Extensible {}
	[global::System.Serializable, global::ProtoBuf.ProtoContract(Name=@"ZenvalorStorePriceProto")] public partial class ZenvalorStorePriceProto : global::ProtoBuf.Extensible {}
	[global::System.Serializable, global::ProtoBuf.ProtoContract(Name=@"OfferpackModelProto")] public partial class OfferpackModelProto : global::ProtoBuf.Extensible {}
	[global::System.Serializable, global::ProtoBuf.ProtoContract(Name=@"OfferPackProto")] public partial class OfferPackProto : global::ProtoBuf.Extensible
	{
		[global::ProtoBuf.ProtoMember(1, Name=@"id")] public string id { get; set; }
		[global::ProtoBuf.ProtoMember(2, Name=@"price")] public PriceModelProto price { get; set; }
		[global::ProtoBuf.ProtoMember(3, Name=@"inAppPurchaseId")] public string inAppPurchaseId { get; set; }
	}
	[global::ProtoBuf.ProtoContract(Name=@"OfferPackTriggerEnumProto")] public enum OfferPackTriggerEnumProto {}
	[global::System.Serializable, global::ProtoBuf.ProtoContract(Name=@"OfferPackTriggerParamProto")] public partial class OfferPackTriggerParamProto : global::ProtoBuf.Extensible {}
	[global::System.Serializable, global::ProtoBuf.ProtoContract(Name=@"OfferPackTriggerProto")] public partial class OfferPackTriggerProto : global::ProtoBuf.Extensible {}
	[global::System.Serializable, global::ProtoBuf.ProtoContract(Name=@"OneSignalTagProto")] public partial class OneSignalTagProto : global::ProtoBuf.Extensible {}
	[global::System.Serializable, global::ProtoBuf.ProtoContract(Name=@"OneSignalTemplateProto")] public partial class OneSignalTemplateProto : global::ProtoBuf.Extensible {}
	[global::System.Serializable, global::ProtoBuf.ProtoContract(Name=@"OptionalIntegerProto")] public partial class OptionalIntegerProto : global::ProtoBuf.Extensible {}
	[global::System.Serializable, global::ProtoBuf.ProtoContract(Name=@"PackElementProto")] public partial class PackElementProto : global::ProtoBuf.Extensible {}
	[global::ProtoBuf.ProtoContract(Name=@"PackElementTypeEnumProto")] public enum PackElementTypeEnumProto {}
	[global::System.Serializable, global::ProtoBuf.ProtoContract(Name=@"PackProto")] public partial class PackProto : global::ProtoBuf.Extensible {}
	[global::System.Serializable, global::ProtoBuf.ProtoContract(Name=@"ParametrizedTranslationProto")] public partial class ParametrizedTranslationProto : global::ProtoBuf.Extensible {}
	[global::ProtoBuf.ProtoContract(Name=@"PerkRarityEnumProto")] public enum PerkRarityEnumProto {}
	[global::System.Serializable, global::ProtoBuf.ProtoContract(Name=@"PerksShuffleProto")] public partial class PerksShuffleProto : global::ProtoBuf.Extensible {}
	[global::ProtoBuf.ProtoContract(Name=@"PlatformTypeEnumProto")] public enum PlatformTypeEnumProto { UNITY, ANDROID, IOS, BAZAAR, ZENVALOR_ANDROID, ZENVALOR_IOS }
	[global::System.Serializable, global::ProtoBuf.ProtoContract(Name=@"PlayerLevelProto")] public partial class PlayerLevelProto : global::ProtoBuf.Extensible {}
	[global::System.Serializable, global::ProtoBuf.ProtoContract(Name=@"PlayerLevelRangeProto")] public partial class PlayerLevelRangeProto : global::ProtoBuf.Extensible {}
	[global::System.Serializable, global::ProtoBuf.ProtoContract(Name=@"PlayerPaymentRangeProto")] public partial class PlayerPaymentRangeProto : global::ProtoBuf.Extensible {}
	[global::System.Serializable, global::ProtoBuf.ProtoContract(Name=@"PointProto")] public partial class PointProto : global::ProtoBuf.Extensible {}
	[global::System.Serializable, global::ProtoBuf.ProtoContract(Name=@"PopupModelProto")] public partial class PopupModelProto : global::ProtoBuf.Extensible {}
	[global::System.Serializable, global::ProtoBuf.ProtoContract(Name=@"PredefinedRodProto")] public partial class PredefinedRodProto : global::ProtoBuf.Extensible {}
	[global::System.Serializable, global::ProtoBuf.ProtoContract(Name=@"PremiumBoosterShopItemProto")] public partial class PremiumBoosterShopItemProto : global::ProtoBuf.Extensible {}
	[global::System.Serializable, global::ProtoBuf.ProtoContract(Name=@"PrestigePointsLeagueProto")] public partial class PrestigePointsLeagueProto : global::ProtoBuf.Extensible {}
	[global::System.Serializable, global::ProtoBuf.ProtoContract(Name=@"PriceModelProto")] public partial class PriceModelProto : global::ProtoBuf.Extensible
	{
		[global::ProtoBuf.ProtoMember(1, Name=@"defaultPrice")] public SinglePriceModelProto defaultPrice { get; set; }
		[global::ProtoBuf.ProtoMember(2, Name=@"alternativePrice")] public SinglePriceModelProto alternativePrice { get; set; }
	}
	[global::System.Serializable, global::ProtoBuf.ProtoContract(Name=@"PropertyRedrawPriceProto")] public partial class PropertyRedrawPriceProto : global::ProtoBuf.Extensible {}
	[global::ProtoBuf.ProtoContract(Name=@"PurchasePackTypeEnumProto")] public enum PurchasePackTypeEnumProto {}
	[global::System.Serializable, global::ProtoBuf.ProtoContract(Name=@"QualityAdaptProto")] public partial class QualityAdaptProto : global::ProtoBuf.Extensible
	{
		[global::ProtoBuf.ProtoMember(1, Name=@"requiredStabilityLevel")] public int requiredStabilityLevel { get; set; }
		[global::ProtoBuf.ProtoMember(2, Name=@"numberOfSamplesToAdopt")] public int numberOfSamplesToAdopt { get; set; }
		[global::ProtoBuf.ProtoMember(3, Name=@"lowerFPSThreshold")] public float lowerFPSThreshold { get; set; }
		[global::ProtoBuf.ProtoMember(4, Name=@"upperTargetFPSMaxOffset")] public int upperTargetFPSMaxOffset { get; set; }
	}
	[global::ProtoBuf.ProtoContract(Name=@"QualityLevelEnumProto")] public enum QualityLevelEnumProto { FASTEST, FAST, SIMPLE, GOOD, BEAUTIFUL, FANTASTIC }
	[global::System.Serializable, global::ProtoBuf.ProtoContract(Name=@"QualityLevelProto")] public partial class QualityLevelProto : global::ProtoBuf.Extensible
	{
		[global::ProtoBuf.ProtoMember(1, Name=@"level")] public QualityLevelEnumProto level { get; set; }
		[global::ProtoBuf.ProtoMember(2, Name=@"assetBundleVariant")] public string assetBundleVariant { get; set; }
	}
	[global::System.Serializable, global::ProtoBuf.ProtoContract(Name=@"QualityLimitProto")] public partial class QualityLimitProto : global::ProtoBuf.Extensible {}
	[global::ProtoBuf.ProtoContract(Name=@"QuestConditionTypeEnumProto")] public enum QuestConditionTypeEnumProto {}
	[global::ProtoBuf.ProtoContract(Name=@"QuestGoalTypeEnumProto")] public enum QuestGoalTypeEnumProto {}
	[global::System.Serializable, global::ProtoBuf.ProtoContract(Name=@"QuestProto")] public partial class QuestProto : global::ProtoBuf.Extensible {}
	[global::System.Serializable, global::ProtoBuf.ProtoContract(Name=@"RandomElementProto")] public partial class RandomElementProto : global::ProtoBuf.Extensible {}
	[global::System.Serializable, global::ProtoBuf.ProtoContract(Name=@"RandomValueProto")] public partial class RandomValueProto : global::ProtoBuf.Extensible {}
	[global::ProtoBuf.ProtoContract(Name=@"RarityEnumProto")] public enum RarityEnumProto { COMMON, RARE, EPIC, LEGENDARY }
	[global::ProtoBuf.ProtoContract(Name=@"ReelTypeEnumProto")] public enum ReelTypeEnumProto {}
	[global::System.Serializable, global::ProtoBuf.ProtoContract(Name=@"ReelTypeProto")] public partial class ReelTypeProto : global::ProtoBuf.Extensible {}
	[global::System.Serializable, global::ProtoBuf.ProtoContract(Name=@"ReelTypeSpeedProto")] public partial class ReelTypeSpeedProto : global::ProtoBuf.Extensible {}
	[global::System.Serializable, global::ProtoBuf.ProtoContract(Name=@"ResourceIconProto")] public partial class ResourceIconProto : global::ProtoBuf.Extensible
	{
		[global::ProtoBuf.ProtoMember(1, Name=@"id")] public string id { get; set; }
		[global::ProtoBuf.ProtoMember(2, Name=@"icon")] public AssetBundleEntryProto icon { get; set; }
	}
	[global::ProtoBuf.ProtoContract(Name=@"ResourceTypeEnumProto")] public enum ResourceTypeEnumProto { HARD_CURRENCY, SOFT_CURRENCY }
	[global::System.Serializable, global::ProtoBuf.ProtoContract(Name=@"ReventProto")] public partial class ReventProto : global::ProtoBuf.Extensible {}
	[global::System.Serializable, global::ProtoBuf.ProtoContract(Name=@"RewardCategoryProto")] public partial class RewardCategoryProto : global::ProtoBuf.Extensible {}
	[global::System.Serializable, global::ProtoBuf.ProtoContract(Name=@"RewardedAdProto")] public partial class RewardedAdProto : global::ProtoBuf.Extensible
	{
		[global::ProtoBuf.ProtoMember(1, Name=@"id")] public string id { get; set; }
		[global::ProtoBuf.ProtoMember(2, Name=@"type")] public RewardedAdTypeEnumProto type { get; set; }
	}
	[global::ProtoBuf.ProtoContract(Name=@"RewardedAdTypeEnumProto")] public enum RewardedAdTypeEnumProto { OTHER, FISHING_REWARD_MULTIPLIER, WITH_REWARD, TIMED_BOOSTER, TIMED_BOOSTER_SPEED_UP }
	[global::System.Serializable, global::ProtoBuf.ProtoContract(Name=@"RewardProto")] public partial class RewardProto : global::ProtoBuf.Extensible
	{
		[global::ProtoBuf.ProtoMember(1, Name=@"softCurrency")] public int softCurrency { get; set; }
		[global::ProtoBuf.ProtoMember(2, Name=@"hardCurrency")] public int hardCurrency { get; set; }
	}
	[global::System.Serializable, global::ProtoBuf.ProtoContract(Name=@"RodGroupProto")] public partial class RodGroupProto : global::ProtoBuf.Extensible {}
	[global::System.Serializable, global::ProtoBuf.ProtoContract(Name=@"RodLevelProto")] public partial class RodLevelProto : global::ProtoBuf.Extensible
	{
		[global::ProtoBuf.ProtoMember(1, Name=@"level")] public int level { get; set; }
		[global::ProtoBuf.ProtoMember(2, Name=@"requiredRods")] public int requiredRods { get; set; }
	}
	[global::ProtoBuf.ProtoContract(Name=@"RodModificatorDisplayEnumProto")] public enum RodModificatorDisplayEnumProto {}
	[global::System.Serializable, global::ProtoBuf.ProtoContract(Name=@"RodModificatorIconProto")] public partial class RodModificatorIconProto : global::ProtoBuf.Extensible {}
	[global::System.Serializable, global::ProtoBuf.ProtoContract(Name=@"RodModificatorProto")] public partial class RodModificatorProto : global::ProtoBuf.Extensible {}
	[global::ProtoBuf.ProtoContract(Name=@"RodModificatorTypeEnumProto")] public enum RodModificatorTypeEnumProto {}
	[global::System.Serializable, global::ProtoBuf.ProtoContract(Name=@"RodPropertiesBasketProto")] public partial class RodPropertiesBasketProto : global::ProtoBuf.Extensible {}
	[global::System.Serializable, global::ProtoBuf.ProtoContract(Name=@"RodPropertyProto")] public partial class RodPropertyProto : global::ProtoBuf.Extensible
	{
		[global::ProtoBuf.ProtoMember(1, Name=@"id")] public string id { get; set; }
		[global::ProtoBuf.ProtoMember(2, Name=@"translationId")] public string translationId { get; set; }
		[global::ProtoBuf.ProtoMember(3, Name=@"minValue")] public float minValue { get; set; }
		[global::ProtoBuf.ProtoMember(4, Name=@"maxValue")] public float maxValue { get; set; }
		[global::ProtoBuf.ProtoMember(5, Name=@"redrawPrice")] public int redrawPrice { get; set; }
	}
	[global::System.Serializable, global::ProtoBuf.ProtoContract(Name=@"RodProto")] public partial class RodProto : global::ProtoBuf.Extensible
	{
		[global::ProtoBuf.ProtoMember(1, Name=@"id")] public string id { get; set; }
		[global::ProtoBuf.ProtoMember(2, Name=@"translationId")] public string translationId { get; set; }
		[global::ProtoBuf.ProtoMember(3, Name=@"extendedGearId")] public string extendedGearId { get; set; }
		[global::ProtoBuf.ProtoMember(4, Name=@"levels")] public List<RodLevelProto> levels { get; } = new List<RodLevelProto>();
		[global::ProtoBuf.ProtoMember(5, Name=@"properties")] public List<string> properties { get; } = new List<string>();
	}
	[global::System.Serializable, global::ProtoBuf.ProtoContract(Name=@"ScheduledChampionshipParamProto")] public partial class ScheduledChampionshipParamProto : global::ProtoBuf.Extensible {}
	[global::System.Serializable, global::ProtoBuf.ProtoContract(Name=@"ScheduledEventProto")] public partial class ScheduledEventProto : global::ProtoBuf.Extensible {}
	[global::System.Serializable, global::ProtoBuf.ProtoContract(Name=@"ScheduledLureShopParamProto")] public partial class ScheduledLureShopParamProto : global::ProtoBuf.Extensible {}
	[global::System.Serializable, global::ProtoBuf.ProtoContract(Name=@"SettingsProto")] public partial class SettingsProto : global::ProtoBuf.Extensible
	{
		[global::ProtoBuf.ProtoMember(1, Name=@"championshipsIntroductionTimes")] public int championshipsIntroductionTimes { get; set; }
		[global::ProtoBuf.ProtoMember(2, Name=@"championshipsIntroductionTextId")] public string championshipsIntroductionTextId { get; set; }
		[global::ProtoBuf.ProtoMember(3, Name=@"championshipsIntroductionCharacter")] public AssetBundleEntryProto championshipsIntroductionCharacter { get; set; }
		[global::ProtoBuf.ProtoMember(4, Name=@"challengeLiveTimeoutSeconds")] public int challengeLiveTimeoutSeconds { get; set; }
		[global::ProtoBuf.ProtoMember(5, Name=@"challengeNormalRequestInterval")] public int challengeNormalRequestInterval { get; set; }
		[global::ProtoBuf.ProtoMember(6, Name=@"challengeLiveRequestInterval")] public int challengeLiveRequestInterval { get; set; }
		[global::ProtoBuf.ProtoMember(7, Name=@"challengeMinPositionToGetNotification")] public int challengeMinPositionToGetNotification { get; set; }
		[global::ProtoBuf.ProtoMember(8, Name=@"duelBoosterRequiredAnchors")] public int duelBoosterRequiredAnchors { get; set; }
		[global::ProtoBuf.ProtoMember(9, Name=@"duelBoosterId")] public string duelBoosterId { get; set; }
		[global::ProtoBuf.ProtoMember(10, Name=@"timedBoosterNotificationTime")] public int timedBoosterNotificationTime { get; set; }
		[global::ProtoBuf.ProtoMember(11, Name=@"championshipAlmostFinishedTimeoutSeconds")] public int championshipAlmostFinishedTimeoutSeconds { get; set; }
		[global::ProtoBuf.ProtoMember(12, Name=@"rewardedAdsFishingRewardAdId")] public string rewardedAdsFishingRewardAdId { get; set; }
		[global::ProtoBuf.ProtoMember(13, Name=@"rewardedAdsMainScreenRewardId")] public string rewardedAdsMainScreenRewardId { get; set; }
		[global::ProtoBuf.ProtoMember(14, Name=@"rewardedAdsTimedBoosterAdId")] public string rewardedAdsTimedBoosterAdId { get; set; }
		[global::ProtoBuf.ProtoMember(15, Name=@"rewardedAdsExtendedGearPerkRerollRewardId")] public string rewardedAdsExtendedGearPerkRerollRewardId { get; set; }
		[global::ProtoBuf.ProtoMember(16, Name=@"rewardedAdsTimedBoosterSpeedUpAdId")] public string rewardedAdsTimedBoosterSpeedUpAdId { get; set; }
		[global::ProtoBuf.ProtoMember(17, Name=@"reportAdPlacementCheck")] public bool reportAdPlacementCheck { get; set; }
		[global::ProtoBuf.ProtoMember(18, Name=@"cardAlbumTooltipMaxLevel")] public int cardAlbumTooltipMaxLevel { get; set; }
		[global::ProtoBuf.ProtoMember(19, Name=@"disableOfferpackOnMainscreen")] public bool disableOfferpackOnMainscreen { get; set; }
		[global::ProtoBuf.ProtoMember(20, Name=@"restartFishingPrice")] public PriceModelProto restartFishingPrice { get; set; }
		[global::ProtoBuf.ProtoMember(21, Name=@"fishCaughtCountToLog")] public int fishCaughtCountToLog { get; set; }
		[global::ProtoBuf.ProtoMember(22, Name=@"useNewMainscreen")] public bool useNewMainscreen { get; set; }
		[global::ProtoBuf.ProtoMember(23, Name=@"howToPlay")] public string howToPlay { get; set; }
		[global::ProtoBuf.ProtoMember(24, Name=@"reelTensionPanel")] public bool reelTensionPanel { get; set; }
		[global::ProtoBuf.ProtoMember(25, Name=@"rateUsReward")] public RewardProto rateUsReward { get; set; }
	}
	[global::System.Serializable, global::ProtoBuf.ProtoContract(Name=@"ShareMessageProto")] public partial class ShareMessageProto : global::ProtoBuf.Extensible
	{
		[global::ProtoBuf.ProtoMember(1, Name=@"translationId")] public string translationId { get; set; }
	}
	[global::System.Serializable, global::ProtoBuf.ProtoContract(Name=@"ShopBundleProto")] public partial class ShopBundleProto : global::ProtoBuf.Extensible
	{
		[global::ProtoBuf.ProtoMember(1, Name=@"id")] public string id { get; set; }
		[global::ProtoBuf.ProtoMember(2, Name=@"price")] public PriceModelProto price { get; set; }
		[global::ProtoBuf.ProtoMember(3, Name=@"inAppPurchaseId")] public string inAppPurchaseId { get; set; }
	}
	[global::System.Serializable, global::ProtoBuf.ProtoContract(Name=@"ShopCategoryProto")] public partial class ShopCategoryProto : global::ProtoBuf.Extensible
	{
		[global::ProtoBuf.ProtoMember(1, Name=@"type")] public ShopItemTypeEnumProto type { get; set; }
		[global::ProtoBuf.ProtoMember(2, Name=@"items")] public List<ShopItemProto> items { get; } = new List<ShopItemProto>();
	}
	[global::System.Serializable, global::ProtoBuf.ProtoContract(Name=@"ShopItemForFisheryProto")] public partial class ShopItemForFisheryProto : global::ProtoBuf.Extensible {}
	[global::System.Serializable, global::ProtoBuf.ProtoContract(Name=@"ShopItemProto")] public partial class ShopItemProto : global::ProtoBuf.Extensible
	{
		[global::ProtoBuf.ProtoMember(1, Name=@"id")] public string id { get; set; }
		[global::ProtoBuf.ProtoMember(2, Name=@"price")] public PriceModelProto price { get; set; }
		[global::ProtoBuf.ProtoMember(3, Name=@"rewardedAd")] public bool rewardedAd { get; set; }
	}
	[global::System.Serializable, global::ProtoBuf.ProtoContract(Name=@"ShopItemRefProto")] public partial class ShopItemRefProto : global::ProtoBuf.Extensible {}
	[global::ProtoBuf.ProtoContract(Name=@"ShopItemTypeEnumProto")] public enum ShopItemTypeEnumProto { IN_APP_PURCHASE, SOFT_CURRENCY, OFFER_PACK, SHOP_BUNDLE, BUFF }
	[global::System.Serializable, global::ProtoBuf.ProtoContract(Name=@"SinglePriceModelProto")] public partial class SinglePriceModelProto : global::ProtoBuf.Extensible
	{
		[global::ProtoBuf.ProtoMember(1, Name=@"resourceType")] public ResourceTypeEnumProto resourceType { get; set; }
		[global::ProtoBuf.ProtoMember(2, Name=@"amount")] public int amount { get; set; }
	}
	[global::System.Serializable, global::ProtoBuf.ProtoContract(Name=@"SoundProto")] public partial class SoundProto : global::ProtoBuf.Extensible {}
	[global::System.Serializable, global::ProtoBuf.ProtoContract(Name=@"SpecialPerkScheduleProto")] public partial class SpecialPerkScheduleProto : global::ProtoBuf.Extensible {}
	[global::System.Serializable, global::ProtoBuf.ProtoContract(Name=@"SpecialPerksProto")] public partial class SpecialPerksProto : global::ProtoBuf.Extensible {}
	[global::System.Serializable, global::ProtoBuf.ProtoContract(Name=@"StarsPerRarityPerLevelProto")] public partial class StarsPerRarityPerLevelProto : global::ProtoBuf.Extensible {}
	[global::System.Serializable, global::ProtoBuf.ProtoContract(Name=@"StartDurationRangeProto")] public partial class StartDurationRangeProto : global::ProtoBuf.Extensible {}
	[global::System.Serializable, global::ProtoBuf.ProtoContract(Name=@"StartingBoosterProto")] public partial class StartingBoosterProto : global::ProtoBuf.Extensible {}
	[global::System.Serializable, global::ProtoBuf.ProtoContract(Name=@"StartingLureProto")] public partial class StartingLureProto : global::ProtoBuf.Extensible {}
	[global::System.Serializable, global::ProtoBuf.ProtoContract(Name=@"StartingPlayerProto")] public partial class StartingPlayerProto : global::ProtoBuf.Extensible {}
	[global::System.Serializable, global::ProtoBuf.ProtoContract(Name=@"StartingResourceProto")] public partial class StartingResourceProto : global::ProtoBuf.Extensible {}
	[global::ProtoBuf.ProtoContract(Name=@"StoreEnumProto")] public enum StoreEnumProto {}
	[global::System.Serializable, global::ProtoBuf.ProtoContract(Name=@"StorePurchasePriceProto")] public partial class StorePurchasePriceProto : global::ProtoBuf.Extensible {}
	[global::ProtoBuf.ProtoContract(Name=@"StoreValueEnumProto")] public enum StoreValueEnumProto {}
	[global::System.Serializable, global::ProtoBuf.ProtoContract(Name=@"StoryQuestLureProto")] public partial class StoryQuestLureProto : global::ProtoBuf.Extensible {}
	[global::System.Serializable, global::ProtoBuf.ProtoContract(Name=@"StoryQuestProto")] public partial class StoryQuestProto : global::ProtoBuf.Extensible
	{
		[global::ProtoBuf.ProtoMember(1, Name=@"id")] public string id { get; set; }
		[global::ProtoBuf.ProtoMember(2, Name=@"tutorIcon")] public AssetBundleEntryProto tutorIcon { get; set; }
		[global::ProtoBuf.ProtoMember(3, Name=@"completedTexts")] public List<string> completedTexts { get; } = new List<string>();
		[global::ProtoBuf.ProtoMember(4, Name=@"fishId")] public string fishId { get; set; }
		[global::ProtoBuf.ProtoMember(5, Name=@"goal")] public int goal { get; set; }
		[global::ProtoBuf.ProtoMember(6, Name=@"descriptionId")] public string descriptionId { get; set; }
	}
	[global::System.Serializable, global::ProtoBuf.ProtoContract(Name=@"StoryQuestsGroupProto")] public partial class StoryQuestsGroupProto : global::ProtoBuf.Extensible {}
	[global::System.Serializable, global::ProtoBuf.ProtoContract(Name=@"StringProto")] public partial class StringProto : global::ProtoBuf.Extensible {}
	[global::System.Serializable, global::ProtoBuf.ProtoContract(Name=@"TagsCandidateProto")] public partial class TagsCandidateProto : global::ProtoBuf.Extensible {}
	[global::System.Serializable, global::ProtoBuf.ProtoContract(Name=@"TargetGroupInfoProto")] public partial class TargetGroupInfoProto : global::ProtoBuf.Extensible {}
	[global::ProtoBuf.ProtoContract(Name=@"ThresholdGradeEnumProto")] public enum ThresholdGradeEnumProto {}
	[global::System.Serializable, global::ProtoBuf.ProtoContract(Name=@"ThresholdSetProto")] public partial class ThresholdSetProto : global::ProtoBuf.Extensible {}
	[global::System.Serializable, global::ProtoBuf.ProtoContract(Name=@"TimedBoosterProto")] public partial class TimedBoosterProto : global::ProtoBuf.Extensible
	{
		[global::ProtoBuf.ProtoMember(1, Name=@"id")] public string id { get; set; }
		[global::ProtoBuf.ProtoMember(2, Name=@"translationId")] public string translationId { get; set; }
	}
	[global::System.Serializable, global::ProtoBuf.ProtoContract(Name=@"TimeLimitedLureProto")] public partial class TimeLimitedLureProto : global::ProtoBuf.Extensible {}
	[global::System.Serializable, global::ProtoBuf.ProtoContract(Name=@"TimestampProto")] public partial class TimestampProto : global::ProtoBuf.Extensible {}
	[global::System.Serializable, global::ProtoBuf.ProtoContract(Name=@"TranslationParameterProto")] public partial class TranslationParameterProto : global::ProtoBuf.Extensible {}
	[global::System.Serializable, global::ProtoBuf.ProtoContract(Name=@"TranslationProto")] public partial class TranslationProto : global::ProtoBuf.Extensible {}
	[global::System.Serializable, global::ProtoBuf.ProtoContract(Name=@"TutorialAfterPlayerStateProto")] public partial class TutorialAfterPlayerStateProto : global::ProtoBuf.Extensible {}
	[global::System.Serializable, global::ProtoBuf.ProtoContract(Name=@"TutorialChampionshipMockedGearProto")] public partial class TutorialChampionshipMockedGearProto : global::ProtoBuf.Extensible {}
	[global::System.Serializable, global::ProtoBuf.ProtoContract(Name=@"TutorialChampionshipMockedPerkGearEffectProto")] public partial class TutorialChampionshipMockedPerkGearEffectProto : global::ProtoBuf.Extensible {}
	[global::System.Serializable, global::ProtoBuf.ProtoContract(Name=@"TutorialChampionshipMockedPerkGearProto")] public partial class TutorialChampionshipMockedPerkGearProto : global::ProtoBuf.Extensible {}
	[global::System.Serializable, global::ProtoBuf.ProtoContract(Name=@"TutorialChampionshipProto")] public partial class TutorialChampionshipProto : global::ProtoBuf.Extensible {}
	[global::System.Serializable, global::ProtoBuf.ProtoContract(Name=@"TutorialChampionshipRankingEntryProto")] public partial class TutorialChampionshipRankingEntryProto : global::ProtoBuf.Extensible {}
	[global::System.Serializable, global::ProtoBuf.ProtoContract(Name=@"TutorialDuelEndProto")] public partial class TutorialDuelEndProto : global::ProtoBuf.Extensible {}
	[global::System.Serializable, global::ProtoBuf.ProtoContract(Name=@"TutorialDuelStartProto")] public partial class TutorialDuelStartProto : global::ProtoBuf.Extensible {}
	[global::System.Serializable, global::ProtoBuf.ProtoContract(Name=@"TutorialEnemyDataProto")] public partial class TutorialEnemyDataProto : global::ProtoBuf.Extensible {}
	[global::System.Serializable, global::ProtoBuf.ProtoContract(Name=@"TutorialEnemyFishProto")] public partial class TutorialEnemyFishProto : global::ProtoBuf.Extensible {}
	[global::System.Serializable, global::ProtoBuf.ProtoContract(Name=@"TutorialFishProto")] public partial class TutorialFishProto : global::ProtoBuf.Extensible {}
	[global::System.Serializable, global::ProtoBuf.ProtoContract(Name=@"TutorialMiniStepProto")] public partial class TutorialMiniStepProto : global::ProtoBuf.Extensible {}
	[global::System.Serializable, global::ProtoBuf.ProtoContract(Name=@"TutorialPlayerBuffProto")] public partial class TutorialPlayerBuffProto : global::ProtoBuf.Extensible {}
	[global::System.Serializable, global::ProtoBuf.ProtoContract(Name=@"TutorialPlayerLureProto")] public partial class TutorialPlayerLureProto : global::ProtoBuf.Extensible {}
	[global::System.Serializable, global::ProtoBuf.ProtoContract(Name=@"TutorialProto")] public partial class TutorialProto : global::ProtoBuf.Extensible {}
	[global::System.Serializable, global::ProtoBuf.ProtoContract(Name=@"TutorialStepProto")] public partial class TutorialStepProto : global::ProtoBuf.Extensible {}
	[global::System.Serializable, global::ProtoBuf.ProtoContract(Name=@"UI_DisableProto")] public partial class UI_DisableProto : global::ProtoBuf.Extensible {}
	[global::System.Serializable, global::ProtoBuf.ProtoContract(Name=@"WindowIntroductionProto")] public partial class WindowIntroductionProto : global::ProtoBuf.Extensible {}
}
