/*
 * Declares the protobuf-net contracts for game content, with GameModelProto as the root that lists
 * every content kind. Each message derives from ProtoBuf.Extensible, so wire fields a class does
 * not declare are kept as extension data instead of being lost; many classes here declare no
 * members at all. Each ProtoMember number is the field's tag in binary data, and the tag, not the
 * property name, decides what a stored field reads into. Repeated fields are get-only lists that
 * start empty and are filled by appending in wire order. An absent scalar or message field keeps
 * its C# default.
 */
namespace Assets.Code.Model.Proto.Content
{
	using global::System.Collections.Generic;
	/// <summary>
	/// Both fields are strings, so an absent key or value reads as null, not as an empty string.
	/// GameModelProto.abOptions holds a list of these pairs.
	/// </summary>
	[global::System.Serializable, global::ProtoBuf.ProtoContract(Name=@"AbOptionProto")] public class AbOptionProto : global::ProtoBuf.Extensible
	{
		[global::ProtoBuf.ProtoMember(1, Name=@"key")] public string key { get; set; }
		[global::ProtoBuf.ProtoMember(2, Name=@"value")] public string value { get; set; }
	}
	/// <summary>
	/// Declares no fields. Reading one still succeeds, and any fields that arrive are kept in the
	/// Extensible extension data.
	/// </summary>
	[global::System.Serializable, global::ProtoBuf.ProtoContract(Name=@"AchievementLevelProto")] public class AchievementLevelProto : global::ProtoBuf.Extensible {}
	/// <summary>
	/// Only the id is declared. Achievements reach the client in GameModelProto.achievements, at
	/// tag 15.
	/// </summary>
	[global::System.Serializable, global::ProtoBuf.ProtoContract(Name=@"AchievementProto")] public class AchievementProto : global::ProtoBuf.Extensible
	{
		[global::ProtoBuf.ProtoMember(1, Name=@"id")] public string id { get; set; }
	}
	/// <summary>
	/// Has no declared fields. [Serializable] lets non-protobuf serializers handle it too, while
	/// the ProtoContract name matches the class name, as it does throughout.
	/// </summary>
	[global::System.Serializable, global::ProtoBuf.ProtoContract(Name=@"AdditionalRewardProto")] public class AdditionalRewardProto : global::ProtoBuf.Extensible {}
	[global::System.Serializable, global::ProtoBuf.ProtoContract(Name=@"AdditionalShuffleProto")] public class AdditionalShuffleProto : global::ProtoBuf.Extensible {}
	[global::System.Serializable, global::ProtoBuf.ProtoContract(Name=@"AmountProbabilityPairProto")] public class AmountProbabilityPairProto : global::ProtoBuf.Extensible {}
	[global::System.Serializable, global::ProtoBuf.ProtoContract(Name=@"AmountProbabilityParamRangeProto")] public class AmountProbabilityParamRangeProto : global::ProtoBuf.Extensible {}
	/// <summary>
	/// Names an asset by its bundle and asset name. variants lists other bundles keyed by a variant
	/// string; with no variants sent, the list is empty, never null.
	/// </summary>
	[global::System.Serializable, global::ProtoBuf.ProtoContract(Name=@"AssetBundleEntryProto")] public class AssetBundleEntryProto : global::ProtoBuf.Extensible
	{
		[global::ProtoBuf.ProtoMember(1, Name=@"assetBundle")] public string assetBundle { get; set; }
		[global::ProtoBuf.ProtoMember(2, Name=@"assetName")] public string assetName { get; set; }
		/// <summary>
		/// Get-only with an initializer, so the deserializer adds to this same list instead of
		/// assigning a new one.
		/// </summary>
		[global::ProtoBuf.ProtoMember(3, Name=@"variants")] public List<AssetBundleEntryVariantProto> variants { get; } = new List<AssetBundleEntryVariantProto>();
	}
	[global::System.Serializable, global::ProtoBuf.ProtoContract(Name=@"AssetBundleEntryVariantConditionProto")] public class AssetBundleEntryVariantConditionProto : global::ProtoBuf.Extensible {}
	/// <summary>
	/// Pairs a variant string with the bundle to use for it. QualityLevelProto also carries a
	/// string named assetBundleVariant.
	/// </summary>
	[global::System.Serializable, global::ProtoBuf.ProtoContract(Name=@"AssetBundleEntryVariantProto")] public class AssetBundleEntryVariantProto : global::ProtoBuf.Extensible
	{
		[global::ProtoBuf.ProtoMember(1, Name=@"variant")] public string variant { get; set; }
		[global::ProtoBuf.ProtoMember(2, Name=@"assetBundle")] public string assetBundle { get; set; }
	}
	/// <summary>
	/// Declares no fields of its own; RodProto and RodPropertyProto hold the rod fields that are
	/// declared.
	/// </summary>
	[global::System.Serializable, global::ProtoBuf.ProtoContract(Name=@"BasicRodPropertiesProto")] public class BasicRodPropertiesProto : global::ProtoBuf.Extensible {}
	[global::System.Serializable, global::ProtoBuf.ProtoContract(Name=@"BasketProto")] public class BasketProto : global::ProtoBuf.Extensible {}
	[global::System.Serializable, global::ProtoBuf.ProtoContract(Name=@"BoosterItemForceDrawProto")] public class BoosterItemForceDrawProto : global::ProtoBuf.Extensible {}
	[global::System.Serializable, global::ProtoBuf.ProtoContract(Name=@"BoosterParamsPackProto")] public class BoosterParamsPackProto : global::ProtoBuf.Extensible {}
	[global::System.Serializable, global::ProtoBuf.ProtoContract(Name=@"BoosterParamsProto")] public class BoosterParamsProto : global::ProtoBuf.Extensible {}
	[global::System.Serializable, global::ProtoBuf.ProtoContract(Name=@"BoosterParamsRefProto")] public class BoosterParamsRefProto : global::ProtoBuf.Extensible {}
	[global::System.Serializable, global::ProtoBuf.ProtoContract(Name=@"BoosterProto")] public class BoosterProto : global::ProtoBuf.Extensible {}
	[global::System.Serializable, global::ProtoBuf.ProtoContract(Name=@"BoosterShopItemProto")] public class BoosterShopItemProto : global::ProtoBuf.Extensible {}
	/// <summary>
	/// Content for a buff. order is an int, duel a flag and translationId a text key; when absent
	/// they read as 0, false and null.
	/// </summary>
	[global::System.Serializable, global::ProtoBuf.ProtoContract(Name=@"BuffProto")] public class BuffProto : global::ProtoBuf.Extensible
	{
		[global::ProtoBuf.ProtoMember(1, Name=@"id")] public string id { get; set; }
		[global::ProtoBuf.ProtoMember(2, Name=@"order")] public int order { get; set; }
		[global::ProtoBuf.ProtoMember(3, Name=@"duel")] public bool duel { get; set; }
		[global::ProtoBuf.ProtoMember(4, Name=@"translationId")] public string translationId { get; set; }
	}
	/// <summary>
	/// Has no named members, so code cannot name any value of it; default(BuffTypeEnumProto) is
	/// simply 0.
	/// </summary>
	[global::ProtoBuf.ProtoContract(Name=@"BuffTypeEnumProto")] public enum BuffTypeEnumProto {}
	/// <summary>
	/// Links a challenge to a fishery, a fish and a bundle by string ids, and lists its rewards by
	/// place range. The contract enforces no link between these ids and the entries in
	/// GameModelProto.
	/// </summary>
	[global::System.Serializable, global::ProtoBuf.ProtoContract(Name=@"ChallengeProto")] public class ChallengeProto : global::ProtoBuf.Extensible
	{
		[global::ProtoBuf.ProtoMember(1, Name=@"id")] public string id { get; set; }
		[global::ProtoBuf.ProtoMember(2, Name=@"nameId")] public string nameId { get; set; }
		[global::ProtoBuf.ProtoMember(3, Name=@"fisheryId")] public string fisheryId { get; set; }
		[global::ProtoBuf.ProtoMember(4, Name=@"fishId")] public string fishId { get; set; }
		[global::ProtoBuf.ProtoMember(5, Name=@"bundleId")] public string bundleId { get; set; }
		/// <summary>
		/// Rewards arrive in the order sent; nothing here sorts them by place.
		/// </summary>
		[global::ProtoBuf.ProtoMember(6, Name=@"rewards")] public List<ChallengeRewardProto> rewards { get; } = new List<ChallengeRewardProto>();
	}
	/// <summary>
	/// Gives one reward to the places from minPlace to maxPlace. ChampionshipRewardProto and
	/// ClanEventRankingPlaceProto use the same three tags and types, so their binary forms are the
	/// same.
	/// </summary>
	[global::System.Serializable, global::ProtoBuf.ProtoContract(Name=@"ChallengeRewardProto")] public class ChallengeRewardProto : global::ProtoBuf.Extensible
	{
		[global::ProtoBuf.ProtoMember(1, Name=@"minPlace")] public int minPlace { get; set; }
		[global::ProtoBuf.ProtoMember(2, Name=@"maxPlace")] public int maxPlace { get; set; }
		/// <summary>
		/// A message field, so it stays null when the sender omits it, and a place range can then
		/// come with no reward.
		/// </summary>
		[global::ProtoBuf.ProtoMember(3, Name=@"reward")] public RewardProto reward { get; set; }
	}
	[global::System.Serializable, global::ProtoBuf.ProtoContract(Name=@"ChallengeRewardsProto")] public class ChallengeRewardsProto : global::ProtoBuf.Extensible {}
	[global::System.Serializable, global::ProtoBuf.ProtoContract(Name=@"ChampionshipBagFisheryProto")] public class ChampionshipBagFisheryProto : global::ProtoBuf.Extensible {}
	[global::System.Serializable, global::ProtoBuf.ProtoContract(Name=@"ChampionshipBagProto")] public class ChampionshipBagProto : global::ProtoBuf.Extensible {}
	[global::System.Serializable, global::ProtoBuf.ProtoContract(Name=@"ChampionshipProto")] public class ChampionshipProto : global::ProtoBuf.Extensible {}
	/// <summary>
	/// Same layout as ChallengeRewardProto: two int bounds at tags 1 and 2 and a RewardProto at tag
	/// 3.
	/// </summary>
	[global::System.Serializable, global::ProtoBuf.ProtoContract(Name=@"ChampionshipRewardProto")] public class ChampionshipRewardProto : global::ProtoBuf.Extensible
	{
		[global::ProtoBuf.ProtoMember(1, Name=@"minPlace")] public int minPlace { get; set; }
		[global::ProtoBuf.ProtoMember(2, Name=@"maxPlace")] public int maxPlace { get; set; }
		[global::ProtoBuf.ProtoMember(3, Name=@"reward")] public RewardProto reward { get; set; }
	}
	[global::System.Serializable, global::ProtoBuf.ProtoContract(Name=@"ChampionshipRewardsProto")] public class ChampionshipRewardsProto : global::ProtoBuf.Extensible {}
	[global::System.Serializable, global::ProtoBuf.ProtoContract(Name=@"ChampionshipScheduleProto")] public class ChampionshipScheduleProto : global::ProtoBuf.Extensible {}
	[global::System.Serializable, global::ProtoBuf.ProtoContract(Name=@"CharactersAssetsProto")] public class CharactersAssetsProto : global::ProtoBuf.Extensible {}
	/// <summary>
	/// Only an id. GameModelProto.clanAvatars at tag 2 holds the list.
	/// </summary>
	[global::System.Serializable, global::ProtoBuf.ProtoContract(Name=@"ClanAvatarProto")] public class ClanAvatarProto : global::ProtoBuf.Extensible
	{
		[global::ProtoBuf.ProtoMember(1, Name=@"id")] public string id { get; set; }
	}
	[global::System.Serializable, global::ProtoBuf.ProtoContract(Name=@"ClanChestProto")] public class ClanChestProto : global::ProtoBuf.Extensible {}
	[global::System.Serializable, global::ProtoBuf.ProtoContract(Name=@"ClanEventGoalProto")] public class ClanEventGoalProto : global::ProtoBuf.Extensible {}
	/// <summary>
	/// Another enum with no named members; fields of this type would read 0 when unset.
	/// </summary>
	[global::ProtoBuf.ProtoContract(Name=@"ClanEventGoalTypeEnumProto")] public enum ClanEventGoalTypeEnumProto {}
	[global::System.Serializable, global::ProtoBuf.ProtoContract(Name=@"ClanEventIntervalProto")] public class ClanEventIntervalProto : global::ProtoBuf.Extensible {}
	/// <summary>
	/// One league of a clan event. places holds its ranking ranges, and ClanEventProto nests
	/// leagues in its own list, so a whole event reads as one tree.
	/// </summary>
	[global::System.Serializable, global::ProtoBuf.ProtoContract(Name=@"ClanEventLeagueProto")] public class ClanEventLeagueProto : global::ProtoBuf.Extensible
	{
		[global::ProtoBuf.ProtoMember(1, Name=@"id")] public string id { get; set; }
		[global::ProtoBuf.ProtoMember(2, Name=@"places")] public List<ClanEventRankingPlaceProto> places { get; } = new List<ClanEventRankingPlaceProto>();
	}
	/// <summary>
	/// A clan event with a text key for its name and its leagues in sent order. An event sent
	/// without leagues reads with an empty list.
	/// </summary>
	[global::System.Serializable, global::ProtoBuf.ProtoContract(Name=@"ClanEventProto")] public class ClanEventProto : global::ProtoBuf.Extensible
	{
		[global::ProtoBuf.ProtoMember(1, Name=@"id")] public string id { get; set; }
		[global::ProtoBuf.ProtoMember(2, Name=@"nameId")] public string nameId { get; set; }
		[global::ProtoBuf.ProtoMember(3, Name=@"leagues")] public List<ClanEventLeagueProto> leagues { get; } = new List<ClanEventLeagueProto>();
	}
	/// <summary>
	/// Place range and reward, with the same tags as ChallengeRewardProto; minPlace and maxPlace
	/// read 0 when absent.
	/// </summary>
	[global::System.Serializable, global::ProtoBuf.ProtoContract(Name=@"ClanEventRankingPlaceProto")] public class ClanEventRankingPlaceProto : global::ProtoBuf.Extensible
	{
		[global::ProtoBuf.ProtoMember(1, Name=@"minPlace")] public int minPlace { get; set; }
		[global::ProtoBuf.ProtoMember(2, Name=@"maxPlace")] public int maxPlace { get; set; }
		[global::ProtoBuf.ProtoMember(3, Name=@"reward")] public RewardProto reward { get; set; }
	}
	[global::System.Serializable, global::ProtoBuf.ProtoContract(Name=@"ClanKickCooldownProto")] public class ClanKickCooldownProto : global::ProtoBuf.Extensible {}
	[global::System.Serializable, global::ProtoBuf.ProtoContract(Name=@"ClanLeagueProto")] public class ClanLeagueProto : global::ProtoBuf.Extensible {}
	[global::System.Serializable, global::ProtoBuf.ProtoContract(Name=@"ClanLureRequestLimitsPerRarityProto")] public class ClanLureRequestLimitsPerRarityProto : global::ProtoBuf.Extensible {}
	[global::System.Serializable, global::ProtoBuf.ProtoContract(Name=@"ClanLureRequestsModelProto")] public class ClanLureRequestsModelProto : global::ProtoBuf.Extensible {}
	[global::System.Serializable, global::ProtoBuf.ProtoContract(Name=@"ClanRewardProto")] public class ClanRewardProto : global::ProtoBuf.Extensible {}
	/// <summary>
	/// Three int settings for clans. Each reads 0 when absent, so a settings message without
	/// maxMembers gives a limit of 0.
	/// </summary>
	[global::System.Serializable, global::ProtoBuf.ProtoContract(Name=@"ClanSettingsProto")] public class ClanSettingsProto : global::ProtoBuf.Extensible
	{
		[global::ProtoBuf.ProtoMember(1, Name=@"cardRequestReminderTime")] public int cardRequestReminderTime { get; set; }
		[global::ProtoBuf.ProtoMember(2, Name=@"maxMembers")] public int maxMembers { get; set; }
		[global::ProtoBuf.ProtoMember(3, Name=@"requiredTrophiesStep")] public int requiredTrophiesStep { get; set; }
	}
	[global::System.Serializable, global::ProtoBuf.ProtoContract(Name=@"ClanWallAchievementsLimitProto")] public class ClanWallAchievementsLimitProto : global::ProtoBuf.Extensible {}
	[global::System.Serializable, global::ProtoBuf.ProtoContract(Name=@"ColorProto")] public class ColorProto : global::ProtoBuf.Extensible {}
	[global::System.Serializable, global::ProtoBuf.ProtoContract(Name=@"ConditionProto")] public class ConditionProto : global::ProtoBuf.Extensible {}
	/// <summary>
	/// A country id with a text key for its name; the list sits at GameModelProto tag 27.
	/// </summary>
	[global::System.Serializable, global::ProtoBuf.ProtoContract(Name=@"CountryProto")] public class CountryProto : global::ProtoBuf.Extensible
	{
		[global::ProtoBuf.ProtoMember(1, Name=@"id")] public string id { get; set; }
		[global::ProtoBuf.ProtoMember(2, Name=@"translationId")] public string translationId { get; set; }
	}
	/// <summary>
	/// Declares no fields. Like the other memberless contracts, it still round-trips any received
	/// fields through Extensible.
	/// </summary>
	[global::System.Serializable, global::ProtoBuf.ProtoContract(Name=@"CustomOfferPackPriceProto")] public class CustomOfferPackPriceProto : global::ProtoBuf.Extensible {}
	[global::System.Serializable, global::ProtoBuf.ProtoContract(Name=@"CycledOfferBundleProto")] public class CycledOfferBundleProto : global::ProtoBuf.Extensible {}
	[global::System.Serializable, global::ProtoBuf.ProtoContract(Name=@"CycledOffersSegmentProto")] public class CycledOffersSegmentProto : global::ProtoBuf.Extensible {}
	[global::System.Serializable, global::ProtoBuf.ProtoContract(Name=@"CycleOffersSettingsProto")] public class CycleOffersSettingsProto : global::ProtoBuf.Extensible {}
	[global::System.Serializable, global::ProtoBuf.ProtoContract(Name=@"DailyQuestGroupProto")] public class DailyQuestGroupProto : global::ProtoBuf.Extensible {}
	[global::System.Serializable, global::ProtoBuf.ProtoContract(Name=@"DateProto")] public class DateProto : global::ProtoBuf.Extensible {}
	[global::System.Serializable, global::ProtoBuf.ProtoContract(Name=@"DateRangeProto")] public class DateRangeProto : global::ProtoBuf.Extensible {}
	[global::System.Serializable, global::ProtoBuf.ProtoContract(Name=@"DefaultOfferpackPopupModelProto")] public class DefaultOfferpackPopupModelProto : global::ProtoBuf.Extensible {}
	[global::System.Serializable, global::ProtoBuf.ProtoContract(Name=@"DeprecateddEventBasketProto")] public class DeprecateddEventBasketProto : global::ProtoBuf.Extensible {}
	[global::System.Serializable, global::ProtoBuf.ProtoContract(Name=@"DeprecatedEventConditionProto")] public class DeprecatedEventConditionProto : global::ProtoBuf.Extensible {}
	[global::System.Serializable, global::ProtoBuf.ProtoContract(Name=@"DeprecatedEventCriticalHitsTargetProto")] public class DeprecatedEventCriticalHitsTargetProto : global::ProtoBuf.Extensible {}
	[global::System.Serializable, global::ProtoBuf.ProtoContract(Name=@"DeprecatedEventRankingProto")] public class DeprecatedEventRankingProto : global::ProtoBuf.Extensible {}
	[global::System.Serializable, global::ProtoBuf.ProtoContract(Name=@"DeprecatedEventRankingRewardProto")] public class DeprecatedEventRankingRewardProto : global::ProtoBuf.Extensible {}
	[global::System.Serializable, global::ProtoBuf.ProtoContract(Name=@"DeprecatedEventTargetsGroupProto")] public class DeprecatedEventTargetsGroupProto : global::ProtoBuf.Extensible {}
	[global::System.Serializable, global::ProtoBuf.ProtoContract(Name=@"DeprecatedEventThresholdProto")] public class DeprecatedEventThresholdProto : global::ProtoBuf.Extensible {}
	[global::System.Serializable, global::ProtoBuf.ProtoContract(Name=@"DeprecatedEventThresholdRefProto")] public class DeprecatedEventThresholdRefProto : global::ProtoBuf.Extensible {}
	[global::System.Serializable, global::ProtoBuf.ProtoContract(Name=@"DictStringItemProto")] public class DictStringItemProto : global::ProtoBuf.Extensible {}
	[global::System.Serializable, global::ProtoBuf.ProtoContract(Name=@"DifficultyProto")] public class DifficultyProto : global::ProtoBuf.Extensible {}
	[global::System.Serializable, global::ProtoBuf.ProtoContract(Name=@"DonationRewardProto")] public class DonationRewardProto : global::ProtoBuf.Extensible {}
	[global::System.Serializable, global::ProtoBuf.ProtoContract(Name=@"DrawnBoosterByBasketProto")] public class DrawnBoosterByBasketProto : global::ProtoBuf.Extensible {}
	[global::System.Serializable, global::ProtoBuf.ProtoContract(Name=@"DrawnBoosterByFisheryProto")] public class DrawnBoosterByFisheryProto : global::ProtoBuf.Extensible {}
	/// <summary>
	/// A duel chat entry: an id and the text key shown for it.
	/// </summary>
	[global::System.Serializable, global::ProtoBuf.ProtoContract(Name=@"DuelChatProto")] public class DuelChatProto : global::ProtoBuf.Extensible
	{
		[global::ProtoBuf.ProtoMember(1, Name=@"id")] public string id { get; set; }
		[global::ProtoBuf.ProtoMember(2, Name=@"translationId")] public string translationId { get; set; }
	}
	[global::System.Serializable, global::ProtoBuf.ProtoContract(Name=@"DuelRewardOrderProto")] public class DuelRewardOrderProto : global::ProtoBuf.Extensible {}
	[global::System.Serializable, global::ProtoBuf.ProtoContract(Name=@"DuelSettingsProto")] public class DuelSettingsProto : global::ProtoBuf.Extensible {}
	[global::System.Serializable, global::ProtoBuf.ProtoContract(Name=@"EffectAmountProto")] public class EffectAmountProto : global::ProtoBuf.Extensible {}
	[global::System.Serializable, global::ProtoBuf.ProtoContract(Name=@"EntryProto")] public class EntryProto : global::ProtoBuf.Extensible {}
	[global::System.Serializable, global::ProtoBuf.ProtoContract(Name=@"EventAssetBundleEntriesProto")] public class EventAssetBundleEntriesProto : global::ProtoBuf.Extensible {}
	/// <summary>
	/// Its contract name has no Proto suffix, unlike most here, while EventBasketDivisionProto
	/// exists separately. The two names are distinct contracts and are not interchangeable.
	/// </summary>
	[global::System.Serializable, global::ProtoBuf.ProtoContract(Name=@"EventBasketDivision")] public class EventBasketDivision : global::ProtoBuf.Extensible {}
	[global::System.Serializable, global::ProtoBuf.ProtoContract(Name=@"EventBasketDivisionProto")] public class EventBasketDivisionProto : global::ProtoBuf.Extensible {}
	[global::System.Serializable, global::ProtoBuf.ProtoContract(Name=@"EventBasketProto")] public class EventBasketProto : global::ProtoBuf.Extensible {}
	[global::System.Serializable, global::ProtoBuf.ProtoContract(Name=@"EventBasketRankingProto")] public class EventBasketRankingProto : global::ProtoBuf.Extensible {}
	[global::System.Serializable, global::ProtoBuf.ProtoContract(Name=@"EventBasketRefProto")] public class EventBasketRefProto : global::ProtoBuf.Extensible {}
	[global::System.Serializable, global::ProtoBuf.ProtoContract(Name=@"EventBoolGoalProto")] public class EventBoolGoalProto : global::ProtoBuf.Extensible {}
	[global::System.Serializable, global::ProtoBuf.ProtoContract(Name=@"EventBoolTargetProto")] public class EventBoolTargetProto : global::ProtoBuf.Extensible {}
	[global::System.Serializable, global::ProtoBuf.ProtoContract(Name=@"EventBucketSizeProto")] public class EventBucketSizeProto : global::ProtoBuf.Extensible {}
	[global::System.Serializable, global::ProtoBuf.ProtoContract(Name=@"EventChallengeGoalProto")] public class EventChallengeGoalProto : global::ProtoBuf.Extensible {}
	[global::System.Serializable, global::ProtoBuf.ProtoContract(Name=@"EventChallengeTargetProto")] public class EventChallengeTargetProto : global::ProtoBuf.Extensible {}
	[global::System.Serializable, global::ProtoBuf.ProtoContract(Name=@"EventChampionshipGoalProto")] public class EventChampionshipGoalProto : global::ProtoBuf.Extensible {}
	[global::System.Serializable, global::ProtoBuf.ProtoContract(Name=@"EventChampionshipTargetProto")] public class EventChampionshipTargetProto : global::ProtoBuf.Extensible {}
	/// <summary>
	/// Has no named members; any enum value read for it stays unnamed in code.
	/// </summary>
	[global::ProtoBuf.ProtoContract(Name=@"EventConditionEnumProto")] public enum EventConditionEnumProto {}
	[global::System.Serializable, global::ProtoBuf.ProtoContract(Name=@"EventConditionProto")] public class EventConditionProto : global::ProtoBuf.Extensible {}
	[global::System.Serializable, global::ProtoBuf.ProtoContract(Name=@"EventDrivenChallengeProto")] public class EventDrivenChallengeProto : global::ProtoBuf.Extensible {}
	[global::System.Serializable, global::ProtoBuf.ProtoContract(Name=@"EventDrivenLureProto")] public class EventDrivenLureProto : global::ProtoBuf.Extensible {}
	[global::System.Serializable, global::ProtoBuf.ProtoContract(Name=@"EventDrivenOfferpackProto")] public class EventDrivenOfferpackProto : global::ProtoBuf.Extensible {}
	[global::ProtoBuf.ProtoContract(Name=@"EventGoalEnumProto")] public enum EventGoalEnumProto {}
	[global::System.Serializable, global::ProtoBuf.ProtoContract(Name=@"EventGroupTileLockitProto")] public class EventGroupTileLockitProto : global::ProtoBuf.Extensible {}
	[global::System.Serializable, global::ProtoBuf.ProtoContract(Name=@"EventIdGoalProto")] public class EventIdGoalProto : global::ProtoBuf.Extensible {}
	[global::System.Serializable, global::ProtoBuf.ProtoContract(Name=@"EventIdTargetProto")] public class EventIdTargetProto : global::ProtoBuf.Extensible {}
	[global::System.Serializable, global::ProtoBuf.ProtoContract(Name=@"EventInboxMessageProto")] public class EventInboxMessageProto : global::ProtoBuf.Extensible {}
	[global::System.Serializable, global::ProtoBuf.ProtoContract(Name=@"EventInflictDamageTargetProto")] public class EventInflictDamageTargetProto : global::ProtoBuf.Extensible {}
	[global::System.Serializable, global::ProtoBuf.ProtoContract(Name=@"EventIntGoalProto")] public class EventIntGoalProto : global::ProtoBuf.Extensible {}
	[global::System.Serializable, global::ProtoBuf.ProtoContract(Name=@"EventIntTargetProto")] public class EventIntTargetProto : global::ProtoBuf.Extensible {}
	[global::System.Serializable, global::ProtoBuf.ProtoContract(Name=@"EventLockitsProto")] public class EventLockitsProto : global::ProtoBuf.Extensible {}
	[global::System.Serializable, global::ProtoBuf.ProtoContract(Name=@"EventLureRarityGoalProto")] public class EventLureRarityGoalProto : global::ProtoBuf.Extensible {}
	[global::System.Serializable, global::ProtoBuf.ProtoContract(Name=@"EventNoneGoalProto")] public class EventNoneGoalProto : global::ProtoBuf.Extensible {}
	[global::System.Serializable, global::ProtoBuf.ProtoContract(Name=@"EventNoneTargetProto")] public class EventNoneTargetProto : global::ProtoBuf.Extensible {}
	[global::System.Serializable, global::ProtoBuf.ProtoContract(Name=@"EventPaymentFilterProto")] public class EventPaymentFilterProto : global::ProtoBuf.Extensible {}
	[global::System.Serializable, global::ProtoBuf.ProtoContract(Name=@"EventPaymentFilterRefProto")] public class EventPaymentFilterRefProto : global::ProtoBuf.Extensible {}
	[global::System.Serializable, global::ProtoBuf.ProtoContract(Name=@"EventPerkGoalProto")] public class EventPerkGoalProto : global::ProtoBuf.Extensible {}
	[global::System.Serializable, global::ProtoBuf.ProtoContract(Name=@"EventPerkTargetProto")] public class EventPerkTargetProto : global::ProtoBuf.Extensible {}
	/// <summary>
	/// Declares no fields; event data reaching a message of this type is kept only as extension
	/// data.
	/// </summary>
	[global::System.Serializable, global::ProtoBuf.ProtoContract(Name=@"EventProto")] public class EventProto : global::ProtoBuf.Extensible {}
	[global::System.Serializable, global::ProtoBuf.ProtoContract(Name=@"EventRankingRewardProto")] public class EventRankingRewardProto : global::ProtoBuf.Extensible {}
	[global::System.Serializable, global::ProtoBuf.ProtoContract(Name=@"EventRodEvolveTargetProto")] public class EventRodEvolveTargetProto : global::ProtoBuf.Extensible {}
	[global::System.Serializable, global::ProtoBuf.ProtoContract(Name=@"EventRodGetTargetProto")] public class EventRodGetTargetProto : global::ProtoBuf.Extensible {}
	[global::System.Serializable, global::ProtoBuf.ProtoContract(Name=@"EventRodRedrawPropertyValueTargetProto")] public class EventRodRedrawPropertyValueTargetProto : global::ProtoBuf.Extensible {}
	[global::System.Serializable, global::ProtoBuf.ProtoContract(Name=@"EventScheduleProto")] public class EventScheduleProto : global::ProtoBuf.Extensible {}
	[global::System.Serializable, global::ProtoBuf.ProtoContract(Name=@"EventScheduleRangeProto")] public class EventScheduleRangeProto : global::ProtoBuf.Extensible {}
	[global::System.Serializable, global::ProtoBuf.ProtoContract(Name=@"EventStartInfoProto")] public class EventStartInfoProto : global::ProtoBuf.Extensible {}
	[global::System.Serializable, global::ProtoBuf.ProtoContract(Name=@"EventTargetProto")] public class EventTargetProto : global::ProtoBuf.Extensible {}
	[global::System.Serializable, global::ProtoBuf.ProtoContract(Name=@"EventTargetRefProto")] public class EventTargetRefProto : global::ProtoBuf.Extensible {}
	[global::System.Serializable, global::ProtoBuf.ProtoContract(Name=@"EventTargetsGroupProto")] public class EventTargetsGroupProto : global::ProtoBuf.Extensible {}
	[global::System.Serializable, global::ProtoBuf.ProtoContract(Name=@"EventTargetTypeProto")] public class EventTargetTypeProto : global::ProtoBuf.Extensible {}
	[global::System.Serializable, global::ProtoBuf.ProtoContract(Name=@"EventThresholdProto")] public class EventThresholdProto : global::ProtoBuf.Extensible {}
	[global::System.Serializable, global::ProtoBuf.ProtoContract(Name=@"EventThresholdSetEntryProto")] public class EventThresholdSetEntryProto : global::ProtoBuf.Extensible {}
	[global::System.Serializable, global::ProtoBuf.ProtoContract(Name=@"ExpAnimationProto")] public class ExpAnimationProto : global::ProtoBuf.Extensible {}
	[global::System.Serializable, global::ProtoBuf.ProtoContract(Name=@"ExpectedCardAmountProto")] public class ExpectedCardAmountProto : global::ProtoBuf.Extensible {}
	[global::System.Serializable, global::ProtoBuf.ProtoContract(Name=@"ExtendedGearEffectProto")] public class ExtendedGearEffectProto : global::ProtoBuf.Extensible {}
	[global::System.Serializable, global::ProtoBuf.ProtoContract(Name=@"ExtendedGearPerkConditionProto")] public class ExtendedGearPerkConditionProto : global::ProtoBuf.Extensible {}
	/// <summary>
	/// An enum with no named members, like the other condition and effect type enums beside it.
	/// </summary>
	[global::ProtoBuf.ProtoContract(Name=@"ExtendedGearPerkConditionTypeEnumProto")] public enum ExtendedGearPerkConditionTypeEnumProto {}
	[global::System.Serializable, global::ProtoBuf.ProtoContract(Name=@"ExtendedGearPerkEffectProto")] public class ExtendedGearPerkEffectProto : global::ProtoBuf.Extensible {}
	[global::ProtoBuf.ProtoContract(Name=@"ExtendedGearPerkEffectTypeEnumProto")] public enum ExtendedGearPerkEffectTypeEnumProto {}
	/// <summary>
	/// Content for a gear perk: id, text key and the fish it refers to by fishId.
	/// </summary>
	[global::System.Serializable, global::ProtoBuf.ProtoContract(Name=@"ExtendedGearPerkProto")] public class ExtendedGearPerkProto : global::ProtoBuf.Extensible
	{
		[global::ProtoBuf.ProtoMember(1, Name=@"id")] public string id { get; set; }
		[global::ProtoBuf.ProtoMember(2, Name=@"translationId")] public string translationId { get; set; }
		[global::ProtoBuf.ProtoMember(3, Name=@"fishId")] public string fishId { get; set; }
	}
	/// <summary>
	/// Content of an extended gear, keyed by id and held as ExtendedGearModel.Content. That model
	/// reads fisheryId to find its fishery and minLevelToUnlockRods for RodsFullyUnlocked.
	/// FisheryModel picks the player's gear by matching fisheryId, and RodProto.extendedGearId
	/// points back to this id.
	/// </summary>
	[global::System.Serializable, global::ProtoBuf.ProtoContract(Name=@"ExtendedGearProto")] public class ExtendedGearProto : global::ProtoBuf.Extensible
	{
		[global::ProtoBuf.ProtoMember(1, Name=@"id")] public string id { get; set; }
		[global::ProtoBuf.ProtoMember(2, Name=@"fisheryId")] public string fisheryId { get; set; }
		/// <summary>
		/// The comparison is inclusive: with 10 here, a player at level 10 already passes the level
		/// part of RodsFullyUnlocked.
		/// </summary>
		[global::ProtoBuf.ProtoMember(3, Name=@"minLevelToUnlockRods")] public int minLevelToUnlockRods { get; set; }
		/// <summary>
		/// Both prices are bare ints with no resource type, unlike the PriceModelProto used for
		/// shop items.
		/// </summary>
		[global::ProtoBuf.ProtoMember(4, Name=@"premiumPrice")] public int premiumPrice { get; set; }
		[global::ProtoBuf.ProtoMember(5, Name=@"shufflePrice")] public int shufflePrice { get; set; }
	}
	[global::System.Serializable, global::ProtoBuf.ProtoContract(Name=@"ExtendedGearShuffleProto")] public class ExtendedGearShuffleProto : global::ProtoBuf.Extensible {}
	[global::System.Serializable, global::ProtoBuf.ProtoContract(Name=@"ExtendedGearSlotUpgradeProto")] public class ExtendedGearSlotUpgradeProto : global::ProtoBuf.Extensible {}
	[global::System.Serializable, global::ProtoBuf.ProtoContract(Name=@"ExtendedGearUpgradeProto")] public class ExtendedGearUpgradeProto : global::ProtoBuf.Extensible {}
	[global::System.Serializable, global::ProtoBuf.ProtoContract(Name=@"ExtraPackParameterProto")] public class ExtraPackParameterProto : global::ProtoBuf.Extensible {}
	[global::System.Serializable, global::ProtoBuf.ProtoContract(Name=@"FacebookProductProto")] public class FacebookProductProto : global::ProtoBuf.Extensible {}
	[global::System.Serializable, global::ProtoBuf.ProtoContract(Name=@"FacebookStorePriceProto")] public class FacebookStorePriceProto : global::ProtoBuf.Extensible {}
	[global::System.Serializable, global::ProtoBuf.ProtoContract(Name=@"FishAggressionModifierProto")] public class FishAggressionModifierProto : global::ProtoBuf.Extensible {}
	[global::System.Serializable, global::ProtoBuf.ProtoContract(Name=@"FishAgressionProto")] public class FishAgressionProto : global::ProtoBuf.Extensible {}
	[global::System.Serializable, global::ProtoBuf.ProtoContract(Name=@"FishCollectionLevelProto")] public class FishCollectionLevelProto : global::ProtoBuf.Extensible {}
	[global::System.Serializable, global::ProtoBuf.ProtoContract(Name=@"FishCollectionProto")] public class FishCollectionProto : global::ProtoBuf.Extensible {}
	[global::System.Serializable, global::ProtoBuf.ProtoContract(Name=@"FishDuelDrawGroupProto")] public class FishDuelDrawGroupProto : global::ProtoBuf.Extensible {}
	[global::System.Serializable, global::ProtoBuf.ProtoContract(Name=@"FisheryBossDataProto")] public class FisheryBossDataProto : global::ProtoBuf.Extensible {}
	[global::System.Serializable, global::ProtoBuf.ProtoContract(Name=@"FisheryConditionProto")] public class FisheryConditionProto : global::ProtoBuf.Extensible {}
	[global::System.Serializable, global::ProtoBuf.ProtoContract(Name=@"FisheryEventProto")] public class FisheryEventProto : global::ProtoBuf.Extensible {}
	[global::System.Serializable, global::ProtoBuf.ProtoContract(Name=@"FisheryProbabilityPackProto")] public class FisheryProbabilityPackProto : global::ProtoBuf.Extensible {}
	/// <summary>
	/// Content of a fishery. FisheryModel builds its StoryQuests list from storyQuests only once,
	/// on first access, keeping the list order, so later changes to this proto's list are not
	/// picked up by a model that has already built it.
	/// </summary>
	[global::System.Serializable, global::ProtoBuf.ProtoContract(Name=@"FisheryProto")] public class FisheryProto : global::ProtoBuf.Extensible
	{
		[global::ProtoBuf.ProtoMember(1, Name=@"id")] public string id { get; set; }
		/// <summary>
		/// The default lure is named by a string id; nothing in the contract ties it to an entry of
		/// GameModelProto.lures.
		/// </summary>
		[global::ProtoBuf.ProtoMember(2, Name=@"defaultLureId")] public string defaultLureId { get; set; }
		[global::ProtoBuf.ProtoMember(3, Name=@"translationId")] public string translationId { get; set; }
		[global::ProtoBuf.ProtoMember(4, Name=@"openTime")] public long openTime { get; set; }
		/// <summary>
		/// A plain flag that reads false when absent.
		/// </summary>
		[global::ProtoBuf.ProtoMember(5, Name=@"chinaLocked")] public bool chinaLocked { get; set; }
		/// <summary>
		/// Order matters: CurrentStoryQuest takes the last started quest, so with quests A, B and C
		/// where A and B have started, B is current.
		/// </summary>
		[global::ProtoBuf.ProtoMember(6, Name=@"storyQuests")] public List<StoryQuestProto> storyQuests { get; } = new List<StoryQuestProto>();
	}
	[global::System.Serializable, global::ProtoBuf.ProtoContract(Name=@"FishingProbabilityProto")] public class FishingProbabilityProto : global::ProtoBuf.Extensible {}
	/// <summary>
	/// Content of a fish: its lure by id, a boss flag, a weight range, hp and maxPoints. The
	/// weights and hp are floats, and the contract does not enforce that minWeight is below
	/// maxWeight.
	/// </summary>
	[global::System.Serializable, global::ProtoBuf.ProtoContract(Name=@"FishProto")] public class FishProto : global::ProtoBuf.Extensible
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
	[global::System.Serializable, global::ProtoBuf.ProtoContract(Name=@"FishRankInBoosterProbabilityProto")] public class FishRankInBoosterProbabilityProto : global::ProtoBuf.Extensible {}
	/// <summary>
	/// A size category with a text key and a star count; starsCount reads 0 when absent.
	/// </summary>
	[global::System.Serializable, global::ProtoBuf.ProtoContract(Name=@"FishSizeCategoriesProto")] public class FishSizeCategoriesProto : global::ProtoBuf.Extensible
	{
		[global::ProtoBuf.ProtoMember(1, Name=@"id")] public string id { get; set; }
		[global::ProtoBuf.ProtoMember(2, Name=@"translationId")] public string translationId { get; set; }
		[global::ProtoBuf.ProtoMember(3, Name=@"starsCount")] public int starsCount { get; set; }
	}
	[global::ProtoBuf.ProtoContract(Name=@"FishTagEnumProto")] public enum FishTagEnumProto {}
	[global::System.Serializable, global::ProtoBuf.ProtoContract(Name=@"FishTagsProto")] public class FishTagsProto : global::ProtoBuf.Extensible {}
	[global::System.Serializable, global::ProtoBuf.ProtoContract(Name=@"ForcedChampionshipBoosterDrawsProto")] public class ForcedChampionshipBoosterDrawsProto : global::ProtoBuf.Extensible {}
	[global::System.Serializable, global::ProtoBuf.ProtoContract(Name=@"ForcedChampionshipInScheduleProto")] public class ForcedChampionshipInScheduleProto : global::ProtoBuf.Extensible {}
	[global::System.Serializable, global::ProtoBuf.ProtoContract(Name=@"ForcedLureShopParamProto")] public class ForcedLureShopParamProto : global::ProtoBuf.Extensible {}
	[global::System.Serializable, global::ProtoBuf.ProtoContract(Name=@"ForcedPropertyProto")] public class ForcedPropertyProto : global::ProtoBuf.Extensible {}
	[global::System.Serializable, global::ProtoBuf.ProtoContract(Name=@"FreeRewardProto")] public class FreeRewardProto : global::ProtoBuf.Extensible {}
	/// <summary>
	/// The root content message. Each top-level content kind has its own tag, from 1 to 32, and
	/// most are lists. The four single-message fields, clanSettings, minigameCombo, settings and
	/// qualityAdapt, read null when left out, while every list reads empty.
	/// </summary>
	[global::System.Serializable, global::ProtoBuf.ProtoContract(Name=@"GameModelProto")] public class GameModelProto : global::ProtoBuf.Extensible
	{
		[global::ProtoBuf.ProtoMember(1, Name=@"clanSettings")] public ClanSettingsProto clanSettings { get; set; }
		[global::ProtoBuf.ProtoMember(2, Name=@"clanAvatars")] public List<ClanAvatarProto> clanAvatars { get; } = new List<ClanAvatarProto>();
		[global::ProtoBuf.ProtoMember(3, Name=@"fishes")] public List<FishProto> fishes { get; } = new List<FishProto>();
		/// <summary>
		/// Entries are LureProto, keyed by string id.
		/// </summary>
		[global::ProtoBuf.ProtoMember(4, Name=@"lures")] public List<LureProto> lures { get; } = new List<LureProto>();
		/// <summary>
		/// Entries are FisheryProto; each carries its own story quest list.
		/// </summary>
		[global::ProtoBuf.ProtoMember(5, Name=@"fisheries")] public List<FisheryProto> fisheries { get; } = new List<FisheryProto>();
		[global::ProtoBuf.ProtoMember(6, Name=@"fishSizeCategories")] public List<FishSizeCategoriesProto> fishSizeCategories { get; } = new List<FishSizeCategoriesProto>();
		[global::ProtoBuf.ProtoMember(7, Name=@"rewardedAds")] public List<RewardedAdProto> rewardedAds { get; } = new List<RewardedAdProto>();
		[global::ProtoBuf.ProtoMember(8, Name=@"qualityLevels")] public List<QualityLevelProto> qualityLevels { get; } = new List<QualityLevelProto>();
		[global::ProtoBuf.ProtoMember(9, Name=@"abOptions")] public List<AbOptionProto> abOptions { get; } = new List<AbOptionProto>();
		[global::ProtoBuf.ProtoMember(10, Name=@"mainscreenIcons")] public List<ResourceIconProto> mainscreenIcons { get; } = new List<ResourceIconProto>();
		[global::ProtoBuf.ProtoMember(11, Name=@"shareMessages")] public List<ShareMessageProto> shareMessages { get; } = new List<ShareMessageProto>();
		[global::ProtoBuf.ProtoMember(12, Name=@"inboxMessages")] public List<InboxMessageProto> inboxMessages { get; } = new List<InboxMessageProto>();
		[global::ProtoBuf.ProtoMember(13, Name=@"shopBundles")] public List<ShopBundleProto> shopBundles { get; } = new List<ShopBundleProto>();
		/// <summary>
		/// Entries are OfferPackProto, the type OfferPackModel is built from.
		/// </summary>
		[global::ProtoBuf.ProtoMember(14, Name=@"offerPacks")] public List<OfferPackProto> offerPacks { get; } = new List<OfferPackProto>();
		[global::ProtoBuf.ProtoMember(15, Name=@"achievements")] public List<AchievementProto> achievements { get; } = new List<AchievementProto>();
		[global::ProtoBuf.ProtoMember(16, Name=@"timedBoosters")] public List<TimedBoosterProto> timedBoosters { get; } = new List<TimedBoosterProto>();
		[global::ProtoBuf.ProtoMember(17, Name=@"buffs")] public List<BuffProto> buffs { get; } = new List<BuffProto>();
		[global::ProtoBuf.ProtoMember(18, Name=@"challenges")] public List<ChallengeProto> challenges { get; } = new List<ChallengeProto>();
		[global::ProtoBuf.ProtoMember(19, Name=@"clanEvents")] public List<ClanEventProto> clanEvents { get; } = new List<ClanEventProto>();
		/// <summary>
		/// A single message, so null if the sender leaves it out.
		/// </summary>
		[global::ProtoBuf.ProtoMember(20, Name=@"minigameCombo")] public MinigameComboProto minigameCombo { get; set; }
		[global::ProtoBuf.ProtoMember(21, Name=@"duelChats")] public List<DuelChatProto> duelChats { get; } = new List<DuelChatProto>();
		/// <summary>
		/// Entries are RodProto, the type a RodModel holds as ContentItem.
		/// </summary>
		[global::ProtoBuf.ProtoMember(22, Name=@"rods")] public List<RodProto> rods { get; } = new List<RodProto>();
		/// <summary>
		/// Entries are RodPropertyProto, the type a RodPropertyModel holds as Content.
		/// </summary>
		[global::ProtoBuf.ProtoMember(23, Name=@"rodProperties")] public List<RodPropertyProto> rodProperties { get; } = new List<RodPropertyProto>();
		/// <summary>
		/// Entries are ExtendedGearProto, the type an ExtendedGearModel holds as Content.
		/// </summary>
		[global::ProtoBuf.ProtoMember(24, Name=@"extendedGears")] public List<ExtendedGearProto> extendedGears { get; } = new List<ExtendedGearProto>();
		[global::ProtoBuf.ProtoMember(25, Name=@"extendedGearPerks")] public List<ExtendedGearPerkProto> extendedGearPerks { get; } = new List<ExtendedGearPerkProto>();
		/// <summary>
		/// The global settings message; it is null when absent, so every field under it is then out
		/// of reach.
		/// </summary>
		[global::ProtoBuf.ProtoMember(26, Name=@"settings")] public SettingsProto settings { get; set; }
		[global::ProtoBuf.ProtoMember(27, Name=@"countries")] public List<CountryProto> countries { get; } = new List<CountryProto>();
		[global::ProtoBuf.ProtoMember(28, Name=@"lockFeatures")] public List<LockFeatureProto> lockFeatures { get; } = new List<LockFeatureProto>();
		[global::ProtoBuf.ProtoMember(29, Name=@"qualityAdapt")] public QualityAdaptProto qualityAdapt { get; set; }
		[global::ProtoBuf.ProtoMember(30, Name=@"languages")] public List<LanguageProto> languages { get; } = new List<LanguageProto>();
		[global::ProtoBuf.ProtoMember(31, Name=@"shopCategories")] public List<ShopCategoryProto> shopCategories { get; } = new List<ShopCategoryProto>();
		/// <summary>
		/// The highest tag in use is 32; a new field here needs a tag no earlier field has used.
		/// </summary>
		[global::ProtoBuf.ProtoMember(32, Name=@"inAppPurchasePacks")] public List<InAppPurchasePackProto> inAppPurchasePacks { get; } = new List<InAppPurchasePackProto>();
	}
	[global::System.Serializable, global::ProtoBuf.ProtoContract(Name=@"GearPerkConditionTemplateProto")] public class GearPerkConditionTemplateProto : global::ProtoBuf.Extensible {}
	[global::System.Serializable, global::ProtoBuf.ProtoContract(Name=@"GearPerkGeneratorProto")] public class GearPerkGeneratorProto : global::ProtoBuf.Extensible {}
	[global::System.Serializable, global::ProtoBuf.ProtoContract(Name=@"GenericParamProto")] public class GenericParamProto : global::ProtoBuf.Extensible {}
	[global::System.Serializable, global::ProtoBuf.ProtoContract(Name=@"GoalProto")] public class GoalProto : global::ProtoBuf.Extensible {}
	[global::System.Serializable, global::ProtoBuf.ProtoContract(Name=@"GratificationComboMessageProto")] public class GratificationComboMessageProto : global::ProtoBuf.Extensible {}
	[global::System.Serializable, global::ProtoBuf.ProtoContract(Name=@"GuaranteedLureProto")] public class GuaranteedLureProto : global::ProtoBuf.Extensible {}
	[global::System.Serializable, global::ProtoBuf.ProtoContract(Name=@"GuaranteedPerkProto")] public class GuaranteedPerkProto : global::ProtoBuf.Extensible {}
	[global::System.Serializable, global::ProtoBuf.ProtoContract(Name=@"GuaranteedRankProto")] public class GuaranteedRankProto : global::ProtoBuf.Extensible {}
	[global::System.Serializable, global::ProtoBuf.ProtoContract(Name=@"GuaranteedRodProto")] public class GuaranteedRodProto : global::ProtoBuf.Extensible {}
	[global::System.Serializable, global::ProtoBuf.ProtoContract(Name=@"InAppPurchasePackPriceProto")] public class InAppPurchasePackPriceProto : global::ProtoBuf.Extensible {}
	/// <summary>
	/// price here is a single int beside a currency code string, not a PriceModelProto, so it names
	/// no resource type.
	/// </summary>
	[global::System.Serializable, global::ProtoBuf.ProtoContract(Name=@"InAppPurchasePackProto")] public class InAppPurchasePackProto : global::ProtoBuf.Extensible
	{
		[global::ProtoBuf.ProtoMember(1, Name=@"id")] public string id { get; set; }
		[global::ProtoBuf.ProtoMember(2, Name=@"price")] public int price { get; set; }
		[global::ProtoBuf.ProtoMember(3, Name=@"currencyCode")] public string currencyCode { get; set; }
	}
	[global::System.Serializable, global::ProtoBuf.ProtoContract(Name=@"InAppPurchasePriceProto")] public class InAppPurchasePriceProto : global::ProtoBuf.Extensible {}
	/// <summary>
	/// An inbox message is an id plus text keys for its title and body.
	/// </summary>
	[global::System.Serializable, global::ProtoBuf.ProtoContract(Name=@"InboxMessageProto")] public class InboxMessageProto : global::ProtoBuf.Extensible
	{
		[global::ProtoBuf.ProtoMember(1, Name=@"id")] public string id { get; set; }
		[global::ProtoBuf.ProtoMember(2, Name=@"titleId")] public string titleId { get; set; }
		[global::ProtoBuf.ProtoMember(3, Name=@"textId")] public string textId { get; set; }
	}
	[global::System.Serializable, global::ProtoBuf.ProtoContract(Name=@"IncreasingPriceProto")] public class IncreasingPriceProto : global::ProtoBuf.Extensible {}
	[global::System.Serializable, global::ProtoBuf.ProtoContract(Name=@"InfluenceOnClanRankingProto")] public class InfluenceOnClanRankingProto : global::ProtoBuf.Extensible {}
	/// <summary>
	/// Unlike most content ids here, id is an int, so an absent id reads 0 rather than null.
	/// </summary>
	[global::System.Serializable, global::ProtoBuf.ProtoContract(Name=@"LanguageProto")] public class LanguageProto : global::ProtoBuf.Extensible
	{
		[global::ProtoBuf.ProtoMember(1, Name=@"id")] public int id { get; set; }
		[global::ProtoBuf.ProtoMember(2, Name=@"translationId")] public string translationId { get; set; }
		[global::ProtoBuf.ProtoMember(3, Name=@"languageCode")] public string languageCode { get; set; }
	}
	[global::System.Serializable, global::ProtoBuf.ProtoContract(Name=@"LastActivityLevelProto")] public class LastActivityLevelProto : global::ProtoBuf.Extensible {}
	[global::System.Serializable, global::ProtoBuf.ProtoContract(Name=@"LeagueProto")] public class LeagueProto : global::ProtoBuf.Extensible {}
	[global::System.Serializable, global::ProtoBuf.ProtoContract(Name=@"LevelProto")] public class LevelProto : global::ProtoBuf.Extensible {}
	[global::System.Serializable, global::ProtoBuf.ProtoContract(Name=@"LimitPerRarityProto")] public class LimitPerRarityProto : global::ProtoBuf.Extensible {}
	[global::System.Serializable, global::ProtoBuf.ProtoContract(Name=@"ListItemRefProto")] public class ListItemRefProto : global::ProtoBuf.Extensible {}
	/// <summary>
	/// A feature gated by player level, with a hint string. unlockLevel reads 0 when absent, and
	/// hint reads null.
	/// </summary>
	[global::System.Serializable, global::ProtoBuf.ProtoContract(Name=@"LockFeatureProto")] public class LockFeatureProto : global::ProtoBuf.Extensible
	{
		[global::ProtoBuf.ProtoMember(1, Name=@"id")] public string id { get; set; }
		[global::ProtoBuf.ProtoMember(2, Name=@"unlockLevel")] public int unlockLevel { get; set; }
		[global::ProtoBuf.ProtoMember(3, Name=@"hint")] public string hint { get; set; }
	}
	[global::System.Serializable, global::ProtoBuf.ProtoContract(Name=@"LockProto")] public class LockProto : global::ProtoBuf.Extensible {}
	[global::ProtoBuf.ProtoContract(Name=@"LockTypeEnumProto")] public enum LockTypeEnumProto {}
	[global::System.Serializable, global::ProtoBuf.ProtoContract(Name=@"LoseStreakMatchingProto")] public class LoseStreakMatchingProto : global::ProtoBuf.Extensible {}
	[global::System.Serializable, global::ProtoBuf.ProtoContract(Name=@"LureGroupProto")] public class LureGroupProto : global::ProtoBuf.Extensible {}
	/// <summary>
	/// Content of a lure: it points to a fish and a fishery by id and has a rarity. An absent
	/// rarity reads COMMON, the enum's zero value.
	/// </summary>
	[global::System.Serializable, global::ProtoBuf.ProtoContract(Name=@"LureProto")] public class LureProto : global::ProtoBuf.Extensible
	{
		[global::ProtoBuf.ProtoMember(1, Name=@"id")] public string id { get; set; }
		[global::ProtoBuf.ProtoMember(2, Name=@"translationId")] public string translationId { get; set; }
		[global::ProtoBuf.ProtoMember(3, Name=@"fishId")] public string fishId { get; set; }
		[global::ProtoBuf.ProtoMember(4, Name=@"fisheryId")] public string fisheryId { get; set; }
		[global::ProtoBuf.ProtoMember(5, Name=@"rarity")] public RarityEnumProto rarity { get; set; }
	}
	[global::System.Serializable, global::ProtoBuf.ProtoContract(Name=@"LureRarityExchangeRatesProto")] public class LureRarityExchangeRatesProto : global::ProtoBuf.Extensible {}
	[global::System.Serializable, global::ProtoBuf.ProtoContract(Name=@"LureShopOrderProto")] public class LureShopOrderProto : global::ProtoBuf.Extensible {}
	[global::System.Serializable, global::ProtoBuf.ProtoContract(Name=@"LureShopParamProto")] public class LureShopParamProto : global::ProtoBuf.Extensible {}
	[global::System.Serializable, global::ProtoBuf.ProtoContract(Name=@"LureShopParamRangeProto")] public class LureShopParamRangeProto : global::ProtoBuf.Extensible {}
	[global::System.Serializable, global::ProtoBuf.ProtoContract(Name=@"LureShopParamScheduleProto")] public class LureShopParamScheduleProto : global::ProtoBuf.Extensible {}
	[global::System.Serializable, global::ProtoBuf.ProtoContract(Name=@"LureSlotShopParamElementProto")] public class LureSlotShopParamElementProto : global::ProtoBuf.Extensible {}
	[global::System.Serializable, global::ProtoBuf.ProtoContract(Name=@"LureSlotShopParamProto")] public class LureSlotShopParamProto : global::ProtoBuf.Extensible {}
	[global::System.Serializable, global::ProtoBuf.ProtoContract(Name=@"LureUpgradeProto")] public class LureUpgradeProto : global::ProtoBuf.Extensible {}
	[global::System.Serializable, global::ProtoBuf.ProtoContract(Name=@"MatchingParamsProto")] public class MatchingParamsProto : global::ProtoBuf.Extensible {}
	/// <summary>
	/// Combo settings for the minigame. comboSize is an int and multiplierCenter a float; the
	/// gratification messages are strings kept in sent order.
	/// </summary>
	[global::System.Serializable, global::ProtoBuf.ProtoContract(Name=@"MinigameComboProto")] public class MinigameComboProto : global::ProtoBuf.Extensible
	{
		[global::ProtoBuf.ProtoMember(1, Name=@"comboSize")] public int comboSize { get; set; }
		[global::ProtoBuf.ProtoMember(2, Name=@"multiplierCenter")] public float multiplierCenter { get; set; }
		[global::ProtoBuf.ProtoMember(3, Name=@"gratificationMessages")] public List<string> gratificationMessages { get; } = new List<string>();
		[global::ProtoBuf.ProtoMember(4, Name=@"congratulationText")] public string congratulationText { get; set; }
	}
	[global::System.Serializable, global::ProtoBuf.ProtoContract(Name=@"MinMaxProto")] public class MinMaxProto : global::ProtoBuf.Extensible {}
	[global::System.Serializable, global::ProtoBuf.ProtoContract(Name=@"MoneyDivisionedOfferPackProto")] public class MoneyDivisionedOfferPackProto : global::ProtoBuf.Extensible {}
	[global::System.Serializable, global::ProtoBuf.ProtoContract(Name=@"ZenvalorProductProto")] public class ZenvalorProductProto : global::ProtoBuf.Extensible {}
	[global::System.Serializable, global::ProtoBuf.ProtoContract(Name=@"ZenvalorStorePriceProto")] public class ZenvalorStorePriceProto : global::ProtoBuf.Extensible {}
	[global::System.Serializable, global::ProtoBuf.ProtoContract(Name=@"OfferpackModelProto")] public class OfferpackModelProto : global::ProtoBuf.Extensible {}
	/// <summary>
	/// The content OfferPackModel is built from: id, price and inAppPurchaseId go to the shop item
	/// base unchanged. ShopBundleProto has the same tags and types.
	/// </summary>
	[global::System.Serializable, global::ProtoBuf.ProtoContract(Name=@"OfferPackProto")] public class OfferPackProto : global::ProtoBuf.Extensible
	{
		[global::ProtoBuf.ProtoMember(1, Name=@"id")] public string id { get; set; }
		/// <summary>
		/// A message field, so null when omitted; OfferPackModel passes it on as it is.
		/// </summary>
		[global::ProtoBuf.ProtoMember(2, Name=@"price")] public PriceModelProto price { get; set; }
		[global::ProtoBuf.ProtoMember(3, Name=@"inAppPurchaseId")] public string inAppPurchaseId { get; set; }
	}
	[global::ProtoBuf.ProtoContract(Name=@"OfferPackTriggerEnumProto")] public enum OfferPackTriggerEnumProto {}
	[global::System.Serializable, global::ProtoBuf.ProtoContract(Name=@"OfferPackTriggerParamProto")] public class OfferPackTriggerParamProto : global::ProtoBuf.Extensible {}
	[global::System.Serializable, global::ProtoBuf.ProtoContract(Name=@"OfferPackTriggerProto")] public class OfferPackTriggerProto : global::ProtoBuf.Extensible {}
	[global::System.Serializable, global::ProtoBuf.ProtoContract(Name=@"OneSignalTagProto")] public class OneSignalTagProto : global::ProtoBuf.Extensible {}
	[global::System.Serializable, global::ProtoBuf.ProtoContract(Name=@"OneSignalTemplateProto")] public class OneSignalTemplateProto : global::ProtoBuf.Extensible {}
	[global::System.Serializable, global::ProtoBuf.ProtoContract(Name=@"OptionalIntegerProto")] public class OptionalIntegerProto : global::ProtoBuf.Extensible {}
	[global::System.Serializable, global::ProtoBuf.ProtoContract(Name=@"PackElementProto")] public class PackElementProto : global::ProtoBuf.Extensible {}
	[global::ProtoBuf.ProtoContract(Name=@"PackElementTypeEnumProto")] public enum PackElementTypeEnumProto {}
	[global::System.Serializable, global::ProtoBuf.ProtoContract(Name=@"PackProto")] public class PackProto : global::ProtoBuf.Extensible {}
	[global::System.Serializable, global::ProtoBuf.ProtoContract(Name=@"ParametrizedTranslationProto")] public class ParametrizedTranslationProto : global::ProtoBuf.Extensible {}
	[global::ProtoBuf.ProtoContract(Name=@"PerkRarityEnumProto")] public enum PerkRarityEnumProto {}
	[global::System.Serializable, global::ProtoBuf.ProtoContract(Name=@"PerksShuffleProto")] public class PerksShuffleProto : global::ProtoBuf.Extensible {}
	/// <summary>
	/// Values are numbered from 0 in declaration order, with UNITY at 0, so an unset platform field
	/// reads UNITY.
	/// </summary>
	[global::ProtoBuf.ProtoContract(Name=@"PlatformTypeEnumProto")] public enum PlatformTypeEnumProto { UNITY, ANDROID, IOS, BAZAAR, ZENVALOR_ANDROID, ZENVALOR_IOS }
	[global::System.Serializable, global::ProtoBuf.ProtoContract(Name=@"PlayerLevelProto")] public class PlayerLevelProto : global::ProtoBuf.Extensible {}
	[global::System.Serializable, global::ProtoBuf.ProtoContract(Name=@"PlayerLevelRangeProto")] public class PlayerLevelRangeProto : global::ProtoBuf.Extensible {}
	[global::System.Serializable, global::ProtoBuf.ProtoContract(Name=@"PlayerPaymentRangeProto")] public class PlayerPaymentRangeProto : global::ProtoBuf.Extensible {}
	[global::System.Serializable, global::ProtoBuf.ProtoContract(Name=@"PointProto")] public class PointProto : global::ProtoBuf.Extensible {}
	[global::System.Serializable, global::ProtoBuf.ProtoContract(Name=@"PopupModelProto")] public class PopupModelProto : global::ProtoBuf.Extensible {}
	[global::System.Serializable, global::ProtoBuf.ProtoContract(Name=@"PredefinedRodProto")] public class PredefinedRodProto : global::ProtoBuf.Extensible {}
	[global::System.Serializable, global::ProtoBuf.ProtoContract(Name=@"PremiumBoosterShopItemProto")] public class PremiumBoosterShopItemProto : global::ProtoBuf.Extensible {}
	[global::System.Serializable, global::ProtoBuf.ProtoContract(Name=@"PrestigePointsLeagueProto")] public class PrestigePointsLeagueProto : global::ProtoBuf.Extensible {}
	/// <summary>
	/// A default price and an alternative one, each a SinglePriceModelProto. Either reads null when
	/// the sender leaves it out.
	/// </summary>
	[global::System.Serializable, global::ProtoBuf.ProtoContract(Name=@"PriceModelProto")] public class PriceModelProto : global::ProtoBuf.Extensible
	{
		[global::ProtoBuf.ProtoMember(1, Name=@"defaultPrice")] public SinglePriceModelProto defaultPrice { get; set; }
		[global::ProtoBuf.ProtoMember(2, Name=@"alternativePrice")] public SinglePriceModelProto alternativePrice { get; set; }
	}
	[global::System.Serializable, global::ProtoBuf.ProtoContract(Name=@"PropertyRedrawPriceProto")] public class PropertyRedrawPriceProto : global::ProtoBuf.Extensible {}
	[global::ProtoBuf.ProtoContract(Name=@"PurchasePackTypeEnumProto")] public enum PurchasePackTypeEnumProto {}
	/// <summary>
	/// Tuning numbers for quality adaptation: two int counts, a float frame-rate threshold and an
	/// int offset. Each reads 0 when absent.
	/// </summary>
	[global::System.Serializable, global::ProtoBuf.ProtoContract(Name=@"QualityAdaptProto")] public class QualityAdaptProto : global::ProtoBuf.Extensible
	{
		[global::ProtoBuf.ProtoMember(1, Name=@"requiredStabilityLevel")] public int requiredStabilityLevel { get; set; }
		[global::ProtoBuf.ProtoMember(2, Name=@"numberOfSamplesToAdopt")] public int numberOfSamplesToAdopt { get; set; }
		[global::ProtoBuf.ProtoMember(3, Name=@"lowerFPSThreshold")] public float lowerFPSThreshold { get; set; }
		[global::ProtoBuf.ProtoMember(4, Name=@"upperTargetFPSMaxOffset")] public int upperTargetFPSMaxOffset { get; set; }
	}
	/// <summary>
	/// Six levels, FASTEST at 0 to FANTASTIC at 5, with the same names and order as Unity's default
	/// quality levels.
	/// </summary>
	[global::ProtoBuf.ProtoContract(Name=@"QualityLevelEnumProto")] public enum QualityLevelEnumProto { FASTEST, FAST, SIMPLE, GOOD, BEAUTIFUL, FANTASTIC }
	/// <summary>
	/// Pairs a quality level with an asset bundle variant string; an unset level reads FASTEST.
	/// </summary>
	[global::System.Serializable, global::ProtoBuf.ProtoContract(Name=@"QualityLevelProto")] public class QualityLevelProto : global::ProtoBuf.Extensible
	{
		[global::ProtoBuf.ProtoMember(1, Name=@"level")] public QualityLevelEnumProto level { get; set; }
		[global::ProtoBuf.ProtoMember(2, Name=@"assetBundleVariant")] public string assetBundleVariant { get; set; }
	}
	[global::System.Serializable, global::ProtoBuf.ProtoContract(Name=@"QualityLimitProto")] public class QualityLimitProto : global::ProtoBuf.Extensible {}
	[global::ProtoBuf.ProtoContract(Name=@"QuestConditionTypeEnumProto")] public enum QuestConditionTypeEnumProto {}
	[global::ProtoBuf.ProtoContract(Name=@"QuestGoalTypeEnumProto")] public enum QuestGoalTypeEnumProto {}
	[global::System.Serializable, global::ProtoBuf.ProtoContract(Name=@"QuestProto")] public class QuestProto : global::ProtoBuf.Extensible {}
	[global::System.Serializable, global::ProtoBuf.ProtoContract(Name=@"RandomElementProto")] public class RandomElementProto : global::ProtoBuf.Extensible {}
	[global::System.Serializable, global::ProtoBuf.ProtoContract(Name=@"RandomValueProto")] public class RandomValueProto : global::ProtoBuf.Extensible {}
	/// <summary>
	/// COMMON 0, RARE 1, EPIC 2 and LEGENDARY 3, by declaration order. The numbers, not the names,
	/// are stored on the wire, so reordering the members would change what stored values mean.
	/// </summary>
	[global::ProtoBuf.ProtoContract(Name=@"RarityEnumProto")] public enum RarityEnumProto { COMMON, RARE, EPIC, LEGENDARY }
	[global::ProtoBuf.ProtoContract(Name=@"ReelTypeEnumProto")] public enum ReelTypeEnumProto {}
	[global::System.Serializable, global::ProtoBuf.ProtoContract(Name=@"ReelTypeProto")] public class ReelTypeProto : global::ProtoBuf.Extensible {}
	[global::System.Serializable, global::ProtoBuf.ProtoContract(Name=@"ReelTypeSpeedProto")] public class ReelTypeSpeedProto : global::ProtoBuf.Extensible {}
	/// <summary>
	/// An id with an icon asset entry. A missing icon reads null.
	/// </summary>
	[global::System.Serializable, global::ProtoBuf.ProtoContract(Name=@"ResourceIconProto")] public class ResourceIconProto : global::ProtoBuf.Extensible
	{
		[global::ProtoBuf.ProtoMember(1, Name=@"id")] public string id { get; set; }
		[global::ProtoBuf.ProtoMember(2, Name=@"icon")] public AssetBundleEntryProto icon { get; set; }
	}
	/// <summary>
	/// HARD_CURRENCY is 0, so a SinglePriceModelProto whose resourceType was left out reads as hard
	/// currency.
	/// </summary>
	[global::ProtoBuf.ProtoContract(Name=@"ResourceTypeEnumProto")] public enum ResourceTypeEnumProto { HARD_CURRENCY, SOFT_CURRENCY }
	[global::System.Serializable, global::ProtoBuf.ProtoContract(Name=@"ReventProto")] public class ReventProto : global::ProtoBuf.Extensible {}
	[global::System.Serializable, global::ProtoBuf.ProtoContract(Name=@"RewardCategoryProto")] public class RewardCategoryProto : global::ProtoBuf.Extensible {}
	/// <summary>
	/// An ad entry with an id and a type; an unset type reads OTHER, the zero value.
	/// </summary>
	[global::System.Serializable, global::ProtoBuf.ProtoContract(Name=@"RewardedAdProto")] public class RewardedAdProto : global::ProtoBuf.Extensible
	{
		[global::ProtoBuf.ProtoMember(1, Name=@"id")] public string id { get; set; }
		[global::ProtoBuf.ProtoMember(2, Name=@"type")] public RewardedAdTypeEnumProto type { get; set; }
	}
	/// <summary>
	/// Five values from OTHER at 0 to TIMED_BOOSTER_SPEED_UP at 4.
	/// </summary>
	[global::ProtoBuf.ProtoContract(Name=@"RewardedAdTypeEnumProto")] public enum RewardedAdTypeEnumProto { OTHER, FISHING_REWARD_MULTIPLIER, WITH_REWARD, TIMED_BOOSTER, TIMED_BOOSTER_SPEED_UP }
	/// <summary>
	/// Two currency amounts as ints. Each is 0 when absent, so a reward with only softCurrency set
	/// gives no hard currency.
	/// </summary>
	[global::System.Serializable, global::ProtoBuf.ProtoContract(Name=@"RewardProto")] public class RewardProto : global::ProtoBuf.Extensible
	{
		[global::ProtoBuf.ProtoMember(1, Name=@"softCurrency")] public int softCurrency { get; set; }
		[global::ProtoBuf.ProtoMember(2, Name=@"hardCurrency")] public int hardCurrency { get; set; }
	}
	[global::System.Serializable, global::ProtoBuf.ProtoContract(Name=@"RodGroupProto")] public class RodGroupProto : global::ProtoBuf.Extensible {}
	/// <summary>
	/// One evolution step. RodModel.NextLevel picks the entry whose level is one above the rod's,
	/// and RequiredRodsToEvolve returns its requiredRods. A level-3 rod with an entry for level 4
	/// and requiredRods 5 gives 5; with no level-4 entry it gives 0.
	/// </summary>
	[global::System.Serializable, global::ProtoBuf.ProtoContract(Name=@"RodLevelProto")] public class RodLevelProto : global::ProtoBuf.Extensible
	{
		[global::ProtoBuf.ProtoMember(1, Name=@"level")] public int level { get; set; }
		[global::ProtoBuf.ProtoMember(2, Name=@"requiredRods")] public int requiredRods { get; set; }
	}
	[global::ProtoBuf.ProtoContract(Name=@"RodModificatorDisplayEnumProto")] public enum RodModificatorDisplayEnumProto {}
	[global::System.Serializable, global::ProtoBuf.ProtoContract(Name=@"RodModificatorIconProto")] public class RodModificatorIconProto : global::ProtoBuf.Extensible {}
	[global::System.Serializable, global::ProtoBuf.ProtoContract(Name=@"RodModificatorProto")] public class RodModificatorProto : global::ProtoBuf.Extensible {}
	[global::ProtoBuf.ProtoContract(Name=@"RodModificatorTypeEnumProto")] public enum RodModificatorTypeEnumProto {}
	[global::System.Serializable, global::ProtoBuf.ProtoContract(Name=@"RodPropertiesBasketProto")] public class RodPropertiesBasketProto : global::ProtoBuf.Extensible {}
	/// <summary>
	/// Content of a rod property. RodPropertyModel takes its id, gets its Name from translationId
	/// through GetLockit and its RedrawPrice from redrawPrice, and keeps the drawn value beside it.
	/// minValue and maxValue are floats.
	/// </summary>
	[global::System.Serializable, global::ProtoBuf.ProtoContract(Name=@"RodPropertyProto")] public class RodPropertyProto : global::ProtoBuf.Extensible
	{
		[global::ProtoBuf.ProtoMember(1, Name=@"id")] public string id { get; set; }
		[global::ProtoBuf.ProtoMember(2, Name=@"translationId")] public string translationId { get; set; }
		[global::ProtoBuf.ProtoMember(3, Name=@"minValue")] public float minValue { get; set; }
		[global::ProtoBuf.ProtoMember(4, Name=@"maxValue")] public float maxValue { get; set; }
		[global::ProtoBuf.ProtoMember(5, Name=@"redrawPrice")] public int redrawPrice { get; set; }
	}
	/// <summary>
	/// Rod content, held as RodModel.ContentItem. extendedGearId ties it to an ExtendedGearProto
	/// id; RodModel.Fishery reaches the fishery through that gear, and BackpackModel groups rods by
	/// it.
	/// </summary>
	[global::System.Serializable, global::ProtoBuf.ProtoContract(Name=@"RodProto")] public class RodProto : global::ProtoBuf.Extensible
	{
		[global::ProtoBuf.ProtoMember(1, Name=@"id")] public string id { get; set; }
		[global::ProtoBuf.ProtoMember(2, Name=@"translationId")] public string translationId { get; set; }
		[global::ProtoBuf.ProtoMember(3, Name=@"extendedGearId")] public string extendedGearId { get; set; }
		/// <summary>
		/// Searched by level value, not by index, so the list needs no order; if two entries share
		/// a level, the first one wins.
		/// </summary>
		[global::ProtoBuf.ProtoMember(4, Name=@"levels")] public List<RodLevelProto> levels { get; } = new List<RodLevelProto>();
		/// <summary>
		/// Property ids as strings, in sent order.
		/// </summary>
		[global::ProtoBuf.ProtoMember(5, Name=@"properties")] public List<string> properties { get; } = new List<string>();
	}
	[global::System.Serializable, global::ProtoBuf.ProtoContract(Name=@"ScheduledChampionshipParamProto")] public class ScheduledChampionshipParamProto : global::ProtoBuf.Extensible {}
	[global::System.Serializable, global::ProtoBuf.ProtoContract(Name=@"ScheduledEventProto")] public class ScheduledEventProto : global::ProtoBuf.Extensible {}
	[global::System.Serializable, global::ProtoBuf.ProtoContract(Name=@"ScheduledLureShopParamProto")] public class ScheduledLureShopParamProto : global::ProtoBuf.Extensible {}
	/// <summary>
	/// Global settings, read from GameModelProto.settings. Every scalar reads 0, false or null when
	/// absent. restartFishingPrice and rateUsReward are messages, so they read null when omitted.
	/// </summary>
	[global::System.Serializable, global::ProtoBuf.ProtoContract(Name=@"SettingsProto")] public class SettingsProto : global::ProtoBuf.Extensible
	{
		[global::ProtoBuf.ProtoMember(1, Name=@"championshipsIntroductionTimes")] public int championshipsIntroductionTimes { get; set; }
		[global::ProtoBuf.ProtoMember(2, Name=@"championshipsIntroductionTextId")] public string championshipsIntroductionTextId { get; set; }
		[global::ProtoBuf.ProtoMember(3, Name=@"championshipsIntroductionCharacter")] public AssetBundleEntryProto championshipsIntroductionCharacter { get; set; }
		/// <summary>
		/// Only some of these int names state a unit (Seconds); for the rest, the contract fixes
		/// none.
		/// </summary>
		[global::ProtoBuf.ProtoMember(4, Name=@"challengeLiveTimeoutSeconds")] public int challengeLiveTimeoutSeconds { get; set; }
		[global::ProtoBuf.ProtoMember(5, Name=@"challengeNormalRequestInterval")] public int challengeNormalRequestInterval { get; set; }
		[global::ProtoBuf.ProtoMember(6, Name=@"challengeLiveRequestInterval")] public int challengeLiveRequestInterval { get; set; }
		[global::ProtoBuf.ProtoMember(7, Name=@"challengeMinPositionToGetNotification")] public int challengeMinPositionToGetNotification { get; set; }
		/// <summary>
		/// The anchor count is an int that reads 0 when absent. DuelBoosterInfoModel takes a
		/// required anchor count as a plain int from its caller.
		/// </summary>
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
		/// <summary>
		/// A full PriceModelProto, unlike the bare int prices on ExtendedGearProto.
		/// </summary>
		[global::ProtoBuf.ProtoMember(20, Name=@"restartFishingPrice")] public PriceModelProto restartFishingPrice { get; set; }
		[global::ProtoBuf.ProtoMember(21, Name=@"fishCaughtCountToLog")] public int fishCaughtCountToLog { get; set; }
		[global::ProtoBuf.ProtoMember(22, Name=@"useNewMainscreen")] public bool useNewMainscreen { get; set; }
		[global::ProtoBuf.ProtoMember(23, Name=@"howToPlay")] public string howToPlay { get; set; }
		[global::ProtoBuf.ProtoMember(24, Name=@"reelTensionPanel")] public bool reelTensionPanel { get; set; }
		[global::ProtoBuf.ProtoMember(25, Name=@"rateUsReward")] public RewardProto rateUsReward { get; set; }
	}
	/// <summary>
	/// A single text key per share message.
	/// </summary>
	[global::System.Serializable, global::ProtoBuf.ProtoContract(Name=@"ShareMessageProto")] public class ShareMessageProto : global::ProtoBuf.Extensible
	{
		[global::ProtoBuf.ProtoMember(1, Name=@"translationId")] public string translationId { get; set; }
	}
	/// <summary>
	/// Same three tags and types as OfferPackProto, so the two have the same binary layout.
	/// </summary>
	[global::System.Serializable, global::ProtoBuf.ProtoContract(Name=@"ShopBundleProto")] public class ShopBundleProto : global::ProtoBuf.Extensible
	{
		[global::ProtoBuf.ProtoMember(1, Name=@"id")] public string id { get; set; }
		[global::ProtoBuf.ProtoMember(2, Name=@"price")] public PriceModelProto price { get; set; }
		[global::ProtoBuf.ProtoMember(3, Name=@"inAppPurchaseId")] public string inAppPurchaseId { get; set; }
	}
	/// <summary>
	/// Groups shop items under one ShopItemTypeEnumProto; an unset type reads IN_APP_PURCHASE.
	/// </summary>
	[global::System.Serializable, global::ProtoBuf.ProtoContract(Name=@"ShopCategoryProto")] public class ShopCategoryProto : global::ProtoBuf.Extensible
	{
		[global::ProtoBuf.ProtoMember(1, Name=@"type")] public ShopItemTypeEnumProto type { get; set; }
		[global::ProtoBuf.ProtoMember(2, Name=@"items")] public List<ShopItemProto> items { get; } = new List<ShopItemProto>();
	}
	[global::System.Serializable, global::ProtoBuf.ProtoContract(Name=@"ShopItemForFisheryProto")] public class ShopItemForFisheryProto : global::ProtoBuf.Extensible {}
	/// <summary>
	/// A shop item with an id, a price message and a rewardedAd flag. The flag reads false and the
	/// price null when absent.
	/// </summary>
	[global::System.Serializable, global::ProtoBuf.ProtoContract(Name=@"ShopItemProto")] public class ShopItemProto : global::ProtoBuf.Extensible
	{
		[global::ProtoBuf.ProtoMember(1, Name=@"id")] public string id { get; set; }
		[global::ProtoBuf.ProtoMember(2, Name=@"price")] public PriceModelProto price { get; set; }
		[global::ProtoBuf.ProtoMember(3, Name=@"rewardedAd")] public bool rewardedAd { get; set; }
	}
	[global::System.Serializable, global::ProtoBuf.ProtoContract(Name=@"ShopItemRefProto")] public class ShopItemRefProto : global::ProtoBuf.Extensible {}
	/// <summary>
	/// IN_APP_PURCHASE 0, SOFT_CURRENCY 1, OFFER_PACK 2, SHOP_BUNDLE 3 and BUFF 4, by declaration
	/// order.
	/// </summary>
	[global::ProtoBuf.ProtoContract(Name=@"ShopItemTypeEnumProto")] public enum ShopItemTypeEnumProto { IN_APP_PURCHASE, SOFT_CURRENCY, OFFER_PACK, SHOP_BUNDLE, BUFF }
	/// <summary>
	/// One price: a resource type and an amount. Left fully unset, it reads as 0 of HARD_CURRENCY.
	/// </summary>
	[global::System.Serializable, global::ProtoBuf.ProtoContract(Name=@"SinglePriceModelProto")] public class SinglePriceModelProto : global::ProtoBuf.Extensible
	{
		[global::ProtoBuf.ProtoMember(1, Name=@"resourceType")] public ResourceTypeEnumProto resourceType { get; set; }
		[global::ProtoBuf.ProtoMember(2, Name=@"amount")] public int amount { get; set; }
	}
	[global::System.Serializable, global::ProtoBuf.ProtoContract(Name=@"SoundProto")] public class SoundProto : global::ProtoBuf.Extensible {}
	[global::System.Serializable, global::ProtoBuf.ProtoContract(Name=@"SpecialPerkScheduleProto")] public class SpecialPerkScheduleProto : global::ProtoBuf.Extensible {}
	[global::System.Serializable, global::ProtoBuf.ProtoContract(Name=@"SpecialPerksProto")] public class SpecialPerksProto : global::ProtoBuf.Extensible {}
	[global::System.Serializable, global::ProtoBuf.ProtoContract(Name=@"StarsPerRarityPerLevelProto")] public class StarsPerRarityPerLevelProto : global::ProtoBuf.Extensible {}
	[global::System.Serializable, global::ProtoBuf.ProtoContract(Name=@"StartDurationRangeProto")] public class StartDurationRangeProto : global::ProtoBuf.Extensible {}
	[global::System.Serializable, global::ProtoBuf.ProtoContract(Name=@"StartingBoosterProto")] public class StartingBoosterProto : global::ProtoBuf.Extensible {}
	[global::System.Serializable, global::ProtoBuf.ProtoContract(Name=@"StartingLureProto")] public class StartingLureProto : global::ProtoBuf.Extensible {}
	[global::System.Serializable, global::ProtoBuf.ProtoContract(Name=@"StartingPlayerProto")] public class StartingPlayerProto : global::ProtoBuf.Extensible {}
	[global::System.Serializable, global::ProtoBuf.ProtoContract(Name=@"StartingResourceProto")] public class StartingResourceProto : global::ProtoBuf.Extensible {}
	[global::ProtoBuf.ProtoContract(Name=@"StoreEnumProto")] public enum StoreEnumProto {}
	[global::System.Serializable, global::ProtoBuf.ProtoContract(Name=@"StorePurchasePriceProto")] public class StorePurchasePriceProto : global::ProtoBuf.Extensible {}
	[global::ProtoBuf.ProtoContract(Name=@"StoreValueEnumProto")] public enum StoreValueEnumProto {}
	[global::System.Serializable, global::ProtoBuf.ProtoContract(Name=@"StoryQuestLureProto")] public class StoryQuestLureProto : global::ProtoBuf.Extensible {}
	/// <summary>
	/// One story quest. FisheryModel wraps each one in a StoryQuestModel, in list order. goal is an
	/// int that reads 0 when absent, and completedTexts keeps the sent order.
	/// </summary>
	[global::System.Serializable, global::ProtoBuf.ProtoContract(Name=@"StoryQuestProto")] public class StoryQuestProto : global::ProtoBuf.Extensible
	{
		[global::ProtoBuf.ProtoMember(1, Name=@"id")] public string id { get; set; }
		[global::ProtoBuf.ProtoMember(2, Name=@"tutorIcon")] public AssetBundleEntryProto tutorIcon { get; set; }
		[global::ProtoBuf.ProtoMember(3, Name=@"completedTexts")] public List<string> completedTexts { get; } = new List<string>();
		[global::ProtoBuf.ProtoMember(4, Name=@"fishId")] public string fishId { get; set; }
		[global::ProtoBuf.ProtoMember(5, Name=@"goal")] public int goal { get; set; }
		[global::ProtoBuf.ProtoMember(6, Name=@"descriptionId")] public string descriptionId { get; set; }
	}
	[global::System.Serializable, global::ProtoBuf.ProtoContract(Name=@"StoryQuestsGroupProto")] public class StoryQuestsGroupProto : global::ProtoBuf.Extensible {}
	[global::System.Serializable, global::ProtoBuf.ProtoContract(Name=@"StringProto")] public class StringProto : global::ProtoBuf.Extensible {}
	[global::System.Serializable, global::ProtoBuf.ProtoContract(Name=@"TagsCandidateProto")] public class TagsCandidateProto : global::ProtoBuf.Extensible {}
	[global::System.Serializable, global::ProtoBuf.ProtoContract(Name=@"TargetGroupInfoProto")] public class TargetGroupInfoProto : global::ProtoBuf.Extensible {}
	[global::ProtoBuf.ProtoContract(Name=@"ThresholdGradeEnumProto")] public enum ThresholdGradeEnumProto {}
	[global::System.Serializable, global::ProtoBuf.ProtoContract(Name=@"ThresholdSetProto")] public class ThresholdSetProto : global::ProtoBuf.Extensible {}
	/// <summary>
	/// A timed booster entry: an id and a text key, listed at GameModelProto tag 16.
	/// </summary>
	[global::System.Serializable, global::ProtoBuf.ProtoContract(Name=@"TimedBoosterProto")] public class TimedBoosterProto : global::ProtoBuf.Extensible
	{
		[global::ProtoBuf.ProtoMember(1, Name=@"id")] public string id { get; set; }
		[global::ProtoBuf.ProtoMember(2, Name=@"translationId")] public string translationId { get; set; }
	}
	[global::System.Serializable, global::ProtoBuf.ProtoContract(Name=@"TimeLimitedLureProto")] public class TimeLimitedLureProto : global::ProtoBuf.Extensible {}
	[global::System.Serializable, global::ProtoBuf.ProtoContract(Name=@"TimestampProto")] public class TimestampProto : global::ProtoBuf.Extensible {}
	[global::System.Serializable, global::ProtoBuf.ProtoContract(Name=@"TranslationParameterProto")] public class TranslationParameterProto : global::ProtoBuf.Extensible {}
	[global::System.Serializable, global::ProtoBuf.ProtoContract(Name=@"TranslationProto")] public class TranslationProto : global::ProtoBuf.Extensible {}
	[global::System.Serializable, global::ProtoBuf.ProtoContract(Name=@"TutorialAfterPlayerStateProto")] public class TutorialAfterPlayerStateProto : global::ProtoBuf.Extensible {}
	[global::System.Serializable, global::ProtoBuf.ProtoContract(Name=@"TutorialChampionshipMockedGearProto")] public class TutorialChampionshipMockedGearProto : global::ProtoBuf.Extensible {}
	[global::System.Serializable, global::ProtoBuf.ProtoContract(Name=@"TutorialChampionshipMockedPerkGearEffectProto")] public class TutorialChampionshipMockedPerkGearEffectProto : global::ProtoBuf.Extensible {}
	[global::System.Serializable, global::ProtoBuf.ProtoContract(Name=@"TutorialChampionshipMockedPerkGearProto")] public class TutorialChampionshipMockedPerkGearProto : global::ProtoBuf.Extensible {}
	[global::System.Serializable, global::ProtoBuf.ProtoContract(Name=@"TutorialChampionshipProto")] public class TutorialChampionshipProto : global::ProtoBuf.Extensible {}
	[global::System.Serializable, global::ProtoBuf.ProtoContract(Name=@"TutorialChampionshipRankingEntryProto")] public class TutorialChampionshipRankingEntryProto : global::ProtoBuf.Extensible {}
	[global::System.Serializable, global::ProtoBuf.ProtoContract(Name=@"TutorialDuelEndProto")] public class TutorialDuelEndProto : global::ProtoBuf.Extensible {}
	[global::System.Serializable, global::ProtoBuf.ProtoContract(Name=@"TutorialDuelStartProto")] public class TutorialDuelStartProto : global::ProtoBuf.Extensible {}
	[global::System.Serializable, global::ProtoBuf.ProtoContract(Name=@"TutorialEnemyDataProto")] public class TutorialEnemyDataProto : global::ProtoBuf.Extensible {}
	[global::System.Serializable, global::ProtoBuf.ProtoContract(Name=@"TutorialEnemyFishProto")] public class TutorialEnemyFishProto : global::ProtoBuf.Extensible {}
	[global::System.Serializable, global::ProtoBuf.ProtoContract(Name=@"TutorialFishProto")] public class TutorialFishProto : global::ProtoBuf.Extensible {}
	[global::System.Serializable, global::ProtoBuf.ProtoContract(Name=@"TutorialMiniStepProto")] public class TutorialMiniStepProto : global::ProtoBuf.Extensible {}
	[global::System.Serializable, global::ProtoBuf.ProtoContract(Name=@"TutorialPlayerBuffProto")] public class TutorialPlayerBuffProto : global::ProtoBuf.Extensible {}
	[global::System.Serializable, global::ProtoBuf.ProtoContract(Name=@"TutorialPlayerLureProto")] public class TutorialPlayerLureProto : global::ProtoBuf.Extensible {}
	[global::System.Serializable, global::ProtoBuf.ProtoContract(Name=@"TutorialProto")] public class TutorialProto : global::ProtoBuf.Extensible {}
	[global::System.Serializable, global::ProtoBuf.ProtoContract(Name=@"TutorialStepProto")] public class TutorialStepProto : global::ProtoBuf.Extensible {}
	/// <summary>
	/// The contract name keeps the underscore exactly as the class name has it, since the Name
	/// attribute repeats the class name.
	/// </summary>
	[global::System.Serializable, global::ProtoBuf.ProtoContract(Name=@"UI_DisableProto")] public class UI_DisableProto : global::ProtoBuf.Extensible {}
	/// <summary>
	/// Declares no fields, like the tutorial contracts before it; any received fields stay as
	/// extension data.
	/// </summary>
	[global::System.Serializable, global::ProtoBuf.ProtoContract(Name=@"WindowIntroductionProto")] public class WindowIntroductionProto : global::ProtoBuf.Extensible {}
}
