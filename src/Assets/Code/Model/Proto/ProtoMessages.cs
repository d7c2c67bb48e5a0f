namespace Assets.Code.Model.Proto
{
	using global::System.Collections.Generic;
	[global::System.Serializable, global::ProtoBuf.ProtoContract(Name=@"AccountLinkReply")] public partial class AccountLinkReply : global::ProtoBuf.Extensible {}
	[global::System.Serializable, global::ProtoBuf.ProtoContract(Name=@"AccountLinkRequest")] public partial class AccountLinkRequest : global::ProtoBuf.Extensible {}
	[global::System.Serializable, global::ProtoBuf.ProtoContract(Name=@"Achievement")] public partial class Achievement : global::ProtoBuf.Extensible {}
	[global::System.Serializable, global::ProtoBuf.ProtoContract(Name=@"ActivationElementCollectionInfo")] public partial class ActivationElementCollectionInfo : global::ProtoBuf.Extensible
	{
		[global::ProtoBuf.ProtoContract(Name=@"Type")] public enum Type {}
	}
	[global::System.Serializable, global::ProtoBuf.ProtoContract(Name=@"AddBuffReply")] public partial class AddBuffReply : global::ProtoBuf.Extensible {}
	[global::System.Serializable, global::ProtoBuf.ProtoContract(Name=@"AddBuffRequest")] public partial class AddBuffRequest : global::ProtoBuf.Extensible {}
	[global::System.Serializable, global::ProtoBuf.ProtoContract(Name=@"AddedToClanMessage")] public partial class AddedToClanMessage : global::ProtoBuf.Extensible {}
	[global::System.Serializable, global::ProtoBuf.ProtoContract(Name=@"AddHooksRequest")] public partial class AddHooksRequest : global::ProtoBuf.Extensible {}
	[global::System.Serializable, global::ProtoBuf.ProtoContract(Name=@"AddHooksToChest")] public partial class AddHooksToChest : global::ProtoBuf.Extensible {}
	[global::System.Serializable, global::ProtoBuf.ProtoContract(Name=@"AddLureReply")] public partial class AddLureReply : global::ProtoBuf.Extensible {}
	[global::System.Serializable, global::ProtoBuf.ProtoContract(Name=@"AddLureRequest")] public partial class AddLureRequest : global::ProtoBuf.Extensible {}
	[global::System.Serializable, global::ProtoBuf.ProtoContract(Name=@"AddResourceRequest")] public partial class AddResourceRequest : global::ProtoBuf.Extensible {}
	[global::System.Serializable, global::ProtoBuf.ProtoContract(Name=@"AddRodRequest")] public partial class AddRodRequest : global::ProtoBuf.Extensible {}
	[global::System.Serializable, global::ProtoBuf.ProtoContract(Name=@"AddThrophiesRequest")] public partial class AddThrophiesRequest : global::ProtoBuf.Extensible {}
	[global::System.Serializable, global::ProtoBuf.ProtoContract(Name=@"AfterLoginClaimableRewards")] public partial class AfterLoginClaimableRewards : global::ProtoBuf.Extensible
	{
		[global::ProtoBuf.ProtoMember(1, Name=@"rewards")] public List<ClaimableReward> rewards { get; } = new List<ClaimableReward>();
	}
	[global::System.Serializable, global::ProtoBuf.ProtoContract(Name=@"AfterLoginDuelStatusMessage")] public partial class AfterLoginDuelStatusMessage : global::ProtoBuf.Extensible
	{
		[global::ProtoBuf.ProtoMember(1, Name=@"status")] public AfterLoginDuelStatusMessage.Status status { get; set; }
		[global::ProtoBuf.ProtoMember(2, Name=@"selectFish")] public SelectDuelFishMessage selectFish { get; set; }
		[global::ProtoBuf.ProtoMember(3, Name=@"info")] public InDuelInfo info { get; set; }
		[global::ProtoBuf.ProtoMember(4, Name=@"result")] public DuelResult result { get; set; }
		[global::ProtoBuf.ProtoContract(Name=@"Status")] public enum Status { WAITING_FOR_OPPONENT_CHOOSE_FISH, CHOOSING_FISH, IN_DUEL, AFTER_DUEL }
	}
	[global::System.Serializable, global::ProtoBuf.ProtoContract(Name=@"AppLinkData")] public partial class AppLinkData : global::ProtoBuf.Extensible
	{
		[global::ProtoBuf.ProtoMember(1, Name=@"url")] public string url { get; set; }
		[global::ProtoBuf.ProtoMember(2, Name=@"targetUrl")] public string targetUrl { get; set; }
		[global::ProtoBuf.ProtoMember(3, Name=@"referral")] public string referral { get; set; }
	}
	[global::System.Serializable, global::ProtoBuf.ProtoContract(Name=@"ApplyToClanReply")] public partial class ApplyToClanReply : global::ProtoBuf.Extensible
	{
		[global::ProtoBuf.ProtoMember(1, Name=@"status")] public ApplyToClanReply.Status status { get; set; }
		[global::ProtoBuf.ProtoContract(Name=@"Status")] public enum Status { Ok, Joined, AlreadyInClan, AlreadyApplied, ClanFull, NotEnoughTrophies, ClanClosed, ClanNotFound }
	}
	[global::System.Serializable, global::ProtoBuf.ProtoContract(Name=@"ApplyToClanRequest")] public partial class ApplyToClanRequest : global::ProtoBuf.Extensible
	{
		[global::ProtoBuf.ProtoMember(1, Name=@"clanId")] public long clanId { get; set; }
	}
	[global::System.Serializable, global::ProtoBuf.ProtoContract(Name=@"AppsflyerEvents")] public partial class AppsflyerEvents : global::ProtoBuf.Extensible {}
	[global::System.Serializable, global::ProtoBuf.ProtoContract(Name=@"AssetBundle")] public partial class AssetBundle : global::ProtoBuf.Extensible {}
	[global::System.Serializable, global::ProtoBuf.ProtoContract(Name=@"Backpack")] public partial class Backpack : global::ProtoBuf.Extensible
	{
		[global::ProtoBuf.ProtoMember(1, Name=@"rods")] public List<Rod> rods { get; } = new List<Rod>();
		[global::ProtoBuf.ProtoMember(2, Name=@"extendedGears")] public List<ExtendedGear> extendedGears { get; } = new List<ExtendedGear>();
		[global::ProtoBuf.ProtoMember(3, Name=@"resources")] public List<Resource> resources { get; } = new List<Resource>();
		[global::ProtoBuf.ProtoMember(4, Name=@"lures")] public List<Lure> lures { get; } = new List<Lure>();
		[global::ProtoBuf.ProtoMember(5, Name=@"boosters")] public List<Booster> boosters { get; } = new List<Booster>();
		[global::ProtoBuf.ProtoMember(6, Name=@"buffs")] public List<Buff> buffs { get; } = new List<Buff>();
		[global::ProtoBuf.ProtoMember(7, Name=@"fuseableLures")] public int fuseableLures { get; set; }
	}
	[global::System.Serializable, global::ProtoBuf.ProtoContract(Name=@"Booster")] public partial class Booster : global::ProtoBuf.Extensible
	{
		[global::ProtoBuf.ProtoMember(1, Name=@"id")] public string id { get; set; }
		[global::ProtoBuf.ProtoMember(2, Name=@"amount")] public int amount { get; set; }
	}
	[global::System.Serializable, global::ProtoBuf.ProtoContract(Name=@"BoostersForFishery")] public partial class BoostersForFishery : global::ProtoBuf.Extensible {}
	[global::System.Serializable, global::ProtoBuf.ProtoContract(Name=@"Buff")] public partial class Buff : global::ProtoBuf.Extensible
	{
		[global::ProtoBuf.ProtoMember(1, Name=@"id")] public string id { get; set; }
		[global::ProtoBuf.ProtoMember(2, Name=@"amount")] public int amount { get; set; }
	}
	[global::System.Serializable, global::ProtoBuf.ProtoContract(Name=@"BuyReply")] public partial class BuyReply : global::ProtoBuf.Extensible
	{
		[global::ProtoBuf.ProtoMember(1, Name=@"reward")] public ClaimableReward reward { get; set; }
	}
	[global::System.Serializable, global::ProtoBuf.ProtoContract(Name=@"BuyRequest")] public partial class BuyRequest : global::ProtoBuf.Extensible
	{
		[global::ProtoBuf.ProtoMember(1, Name=@"itemId")] public string itemId { get; set; }
		[global::ProtoBuf.ProtoMember(2, Name=@"resourceType")] public Content.ResourceTypeEnumProto resourceType { get; set; }
	}
	[global::System.Serializable, global::ProtoBuf.ProtoContract(Name=@"CanInvitePlayerReply")] public partial class CanInvitePlayerReply : global::ProtoBuf.Extensible
	{
		[global::ProtoBuf.ProtoContract(Name=@"Status")] public enum Status {}
	}
	[global::System.Serializable, global::ProtoBuf.ProtoContract(Name=@"CanInvitePlayerRequest")] public partial class CanInvitePlayerRequest : global::ProtoBuf.Extensible {}
	[global::System.Serializable, global::ProtoBuf.ProtoContract(Name=@"CaughtFishStats")] public partial class CaughtFishStats : global::ProtoBuf.Extensible {}
	[global::System.Serializable, global::ProtoBuf.ProtoContract(Name=@"ChallengeDemotionMessage")] public partial class ChallengeDemotionMessage : global::ProtoBuf.Extensible {}
	[global::System.Serializable, global::ProtoBuf.ProtoContract(Name=@"ChallengeFish")] public partial class ChallengeFish : global::ProtoBuf.Extensible
	{
		[global::ProtoBuf.ProtoMember(1, Name=@"id")] public string id { get; set; }
		[global::ProtoBuf.ProtoMember(2, Name=@"score")] public int score { get; set; }
		[global::ProtoBuf.ProtoMember(3, Name=@"fishSizeId")] public string fishSizeId { get; set; }
	}
	[global::System.Serializable, global::ProtoBuf.ProtoContract(Name=@"ChallengeGivenRewardMessage")] public partial class ChallengeGivenRewardMessage : global::ProtoBuf.Extensible
	{
		[global::ProtoBuf.ProtoMember(1, Name=@"reward")] public ClaimableReward reward { get; set; }
	}
	[global::System.Serializable, global::ProtoBuf.ProtoContract(Name=@"ChallengePromotionMessage")] public partial class ChallengePromotionMessage : global::ProtoBuf.Extensible {}
	[global::System.Serializable, global::ProtoBuf.ProtoContract(Name=@"ChallengeRanking")] public partial class ChallengeRanking : global::ProtoBuf.Extensible
	{
		[global::ProtoBuf.ProtoMember(1, Name=@"challengeId")] public string challengeId { get; set; }
		[global::ProtoBuf.ProtoMember(2, Name=@"ranking")] public List<ChallengeRankingEntry> ranking { get; } = new List<ChallengeRankingEntry>();
		[global::ProtoBuf.ProtoMember(3, Name=@"myFish")] public ChallengeFish myFish { get; set; }
	}
	[global::System.Serializable, global::ProtoBuf.ProtoContract(Name=@"ChallengeRankingEntry")] public partial class ChallengeRankingEntry : global::ProtoBuf.Extensible
	{
		[global::ProtoBuf.ProtoMember(1, Name=@"playerInfo")] public PlayerGeneralInfo playerInfo { get; set; }
		[global::ProtoBuf.ProtoMember(2, Name=@"points")] public int points { get; set; }
		[global::ProtoBuf.ProtoMember(3, Name=@"place")] public int place { get; set; }
		[global::ProtoBuf.ProtoMember(4, Name=@"gearInfo")] public ExtendedGearSimpleInfo gearInfo { get; set; }
	}
	[global::System.Serializable, global::ProtoBuf.ProtoContract(Name=@"ChallengeRankingReply")] public partial class ChallengeRankingReply : global::ProtoBuf.Extensible
	{
		[global::ProtoBuf.ProtoMember(1, Name=@"ranking")] public ChallengeRanking ranking { get; set; }
	}
	[global::System.Serializable, global::ProtoBuf.ProtoContract(Name=@"ChallengeRankingRequest")] public partial class ChallengeRankingRequest : global::ProtoBuf.Extensible {}
	[global::System.Serializable, global::ProtoBuf.ProtoContract(Name=@"ChallengeRefreshReply")] public partial class ChallengeRefreshReply : global::ProtoBuf.Extensible {}
	[global::System.Serializable, global::ProtoBuf.ProtoContract(Name=@"ChallengeRefreshRequest")] public partial class ChallengeRefreshRequest : global::ProtoBuf.Extensible {}
	[global::System.Serializable, global::ProtoBuf.ProtoContract(Name=@"ChallengeRewardClaimReply")] public partial class ChallengeRewardClaimReply : global::ProtoBuf.Extensible {}
	[global::System.Serializable, global::ProtoBuf.ProtoContract(Name=@"ChallengeRewardClaimRequest")] public partial class ChallengeRewardClaimRequest : global::ProtoBuf.Extensible {}
	[global::System.Serializable, global::ProtoBuf.ProtoContract(Name=@"ChallengeScoreUpdatedMessage")] public partial class ChallengeScoreUpdatedMessage : global::ProtoBuf.Extensible
	{
		[global::ProtoBuf.ProtoMember(1, Name=@"score")] public int score { get; set; }
	}
	[global::System.Serializable, global::ProtoBuf.ProtoContract(Name=@"ChallengeStatusReply")] public partial class ChallengeStatusReply : global::ProtoBuf.Extensible
	{
		[global::ProtoBuf.ProtoMember(1, Name=@"state")] public ChallengeStatusReply.State state { get; set; }
		private int? _timeToAutoClaim;
		[global::ProtoBuf.ProtoMember(2, Name=@"timeToAutoClaim")] public int timeToAutoClaim { get { return _timeToAutoClaim ?? default(int); } set { _timeToAutoClaim = value; } }
		[global::System.Xml.Serialization.XmlIgnore] public bool timeToAutoClaimSpecified { get { return _timeToAutoClaim != null; } set { if (value == (_timeToAutoClaim == null)) _timeToAutoClaim = value ? this.timeToAutoClaim : (int?)null; } }
		[global::ProtoBuf.ProtoMember(3, Name=@"challengeId")] public string challengeId { get; set; }
		private int? _place;
		[global::ProtoBuf.ProtoMember(4, Name=@"place")] public int place { get { return _place ?? default(int); } set { _place = value; } }
		[global::System.Xml.Serialization.XmlIgnore] public bool placeSpecified { get { return _place != null; } set { if (value == (_place == null)) _place = value ? this.place : (int?)null; } }
		[global::ProtoBuf.ProtoMember(5, Name=@"timeToEnd")] public int timeToEnd { get; set; }
		[global::ProtoBuf.ProtoMember(6, Name=@"score")] public int score { get; set; }
		[global::ProtoBuf.ProtoContract(Name=@"State")] public enum State { NO_CHALLENGE, JOINED, CLAIM_REWARD, REWARDS_TO_CLAIM, MAINTENANCE }
	}
	[global::System.Serializable, global::ProtoBuf.ProtoContract(Name=@"ChallengeStatusRequest")] public partial class ChallengeStatusRequest : global::ProtoBuf.Extensible {}
	[global::System.Serializable, global::ProtoBuf.ProtoContract(Name=@"ChallengeWindowEnterRequest")] public partial class ChallengeWindowEnterRequest : global::ProtoBuf.Extensible {}
	[global::System.Serializable, global::ProtoBuf.ProtoContract(Name=@"ChampionshipFish")] public partial class ChampionshipFish : global::ProtoBuf.Extensible {}
	[global::System.Serializable, global::ProtoBuf.ProtoContract(Name=@"ChampionshipPromotionMessage")] public partial class ChampionshipPromotionMessage : global::ProtoBuf.Extensible
	{
		[global::ProtoBuf.ProtoMember(1, Name=@"league")] public string league { get; set; }
	}
	[global::System.Serializable, global::ProtoBuf.ProtoContract(Name=@"ChampionshipRanking")] public partial class ChampionshipRanking : global::ProtoBuf.Extensible
	{
		[global::ProtoBuf.ProtoMember(1, Name=@"league")] public string league { get; set; }
		[global::ProtoBuf.ProtoMember(2, Name=@"entries")] public List<ChampionshipRankingEntry> entries { get; } = new List<ChampionshipRankingEntry>();
		[global::ProtoBuf.ProtoMember(3, Name=@"fishes")] public List<string> fishes { get; } = new List<string>();
		[global::ProtoBuf.ProtoMember(4, Name=@"rewards")] public List<Content.ChampionshipRewardProto> rewards { get; } = new List<Content.ChampionshipRewardProto>();
	}
	[global::System.Serializable, global::ProtoBuf.ProtoContract(Name=@"ChampionshipRankingEntry")] public partial class ChampionshipRankingEntry : global::ProtoBuf.Extensible
	{
		[global::ProtoBuf.ProtoMember(1, Name=@"playerInfo")] public PlayerGeneralInfo playerInfo { get; set; }
		[global::ProtoBuf.ProtoMember(2, Name=@"points")] public int points { get; set; }
		[global::ProtoBuf.ProtoMember(3, Name=@"place")] public int place { get; set; }
		[global::ProtoBuf.ProtoMember(4, Name=@"gearInfo")] public ExtendedGearSimpleInfo gearInfo { get; set; }
	}
	[global::System.Serializable, global::ProtoBuf.ProtoContract(Name=@"ChampionshipRankingReply")] public partial class ChampionshipRankingReply : global::ProtoBuf.Extensible
	{
		[global::ProtoBuf.ProtoMember(1, Name=@"previous")] public ChampionshipRanking previous { get; set; }
		[global::ProtoBuf.ProtoMember(2, Name=@"current")] public ChampionshipRanking current { get; set; }
		[global::ProtoBuf.ProtoMember(3, Name=@"info")] public CurrentChampionshipInfo info { get; set; }
	}
	[global::System.Serializable, global::ProtoBuf.ProtoContract(Name=@"ChampionshipRankingRequest")] public partial class ChampionshipRankingRequest : global::ProtoBuf.Extensible {}
	[global::System.Serializable, global::ProtoBuf.ProtoContract(Name=@"ChampionshipRewardMessage")] public partial class ChampionshipRewardMessage : global::ProtoBuf.Extensible
	{
		[global::ProtoBuf.ProtoMember(1, Name=@"reward")] public ClaimableReward reward { get; set; }
		[global::ProtoBuf.ProtoMember(2, Name=@"place")] public int place { get; set; }
		[global::ProtoBuf.ProtoMember(3, Name=@"league")] public string league { get; set; }
	}
	[global::System.Serializable, global::ProtoBuf.ProtoContract(Name=@"ChampionshipScoreUpdatedMessage")] public partial class ChampionshipScoreUpdatedMessage : global::ProtoBuf.Extensible {}
	[global::System.Serializable, global::ProtoBuf.ProtoContract(Name=@"ChangeClanMemberRoleReply")] public partial class ChangeClanMemberRoleReply : global::ProtoBuf.Extensible
	{
		[global::ProtoBuf.ProtoMember(1, Name=@"status")] public ChangeClanMemberRoleReply.Status status { get; set; }
		[global::ProtoBuf.ProtoContract(Name=@"Status")] public enum Status { Ok, NoPermission }
	}
	[global::System.Serializable, global::ProtoBuf.ProtoContract(Name=@"ChangeClanMemberRoleRequest")] public partial class ChangeClanMemberRoleRequest : global::ProtoBuf.Extensible
	{
		[global::ProtoBuf.ProtoMember(1, Name=@"playerId")] public string playerId { get; set; }
		[global::ProtoBuf.ProtoMember(2, Name=@"role")] public ClanRole role { get; set; }
	}
	[global::System.Serializable, global::ProtoBuf.ProtoContract(Name=@"ChangeFisheryReply")] public partial class ChangeFisheryReply : global::ProtoBuf.Extensible {}
	[global::System.Serializable, global::ProtoBuf.ProtoContract(Name=@"ChangeFisheryRequest")] public partial class ChangeFisheryRequest : global::ProtoBuf.Extensible
	{
		[global::ProtoBuf.ProtoMember(1, Name=@"fisheryId")] public string fisheryId { get; set; }
	}
	[global::System.Serializable, global::ProtoBuf.ProtoContract(Name=@"ChooseShuffledExtendedGearPerkReply")] public partial class ChooseShuffledExtendedGearPerkReply : global::ProtoBuf.Extensible
	{
		[global::ProtoBuf.ProtoMember(1, Name=@"success")] public bool success { get; set; }
		[global::ProtoBuf.ProtoMember(2, Name=@"extendedGear")] public ExtendedGear extendedGear { get; set; }
	}
	[global::System.Serializable, global::ProtoBuf.ProtoContract(Name=@"ChosenDuelFishMessage")] public partial class ChosenDuelFishMessage : global::ProtoBuf.Extensible
	{
		[global::ProtoBuf.ProtoMember(1, Name=@"fishId")] public string fishId { get; set; }
	}
	[global::System.Serializable, global::ProtoBuf.ProtoContract(Name=@"ClaimableReward")] public partial class ClaimableReward : global::ProtoBuf.Extensible
	{
		[global::ProtoBuf.ProtoMember(1, Name=@"id")] public string id { get; set; }
		[global::ProtoBuf.ProtoMember(2, Name=@"parts")] public List<ClaimableRewardPart> parts { get; } = new List<ClaimableRewardPart>();
	}
	[global::System.Serializable, global::ProtoBuf.ProtoContract(Name=@"ClaimableRewardBoosterInfo")] public partial class ClaimableRewardBoosterInfo : global::ProtoBuf.Extensible
	{
		[global::ProtoBuf.ProtoMember(1, Name=@"boosterId")] public string boosterId { get; set; }
	}
	[global::System.Serializable, global::ProtoBuf.ProtoContract(Name=@"ClaimableRewardItem")] public partial class ClaimableRewardItem : global::ProtoBuf.Extensible
	{
		[global::ProtoBuf.ProtoMember(1, Name=@"lureId")] public string lureId { get; set; }
		[global::ProtoBuf.ProtoMember(2, Name=@"amount")] public int amount { get; set; }
	}
	[global::System.Serializable, global::ProtoBuf.ProtoContract(Name=@"ClaimableRewardPart")] public partial class ClaimableRewardPart : global::ProtoBuf.Extensible
	{
		[global::ProtoBuf.ProtoMember(1, Name=@"id")] public int id { get; set; }
		[global::ProtoBuf.ProtoMember(2, Name=@"main")] public bool main { get; set; }
		[global::ProtoBuf.ProtoMember(3, Name=@"claimed")] public bool claimed { get; set; }
		[global::ProtoBuf.ProtoMember(4, Name=@"resources")] public List<ClaimableRewardResourceItem> resources { get; } = new List<ClaimableRewardResourceItem>();
		[global::ProtoBuf.ProtoMember(5, Name=@"items")] public List<ClaimableRewardItem> items { get; } = new List<ClaimableRewardItem>();
		[global::ProtoBuf.ProtoMember(6, Name=@"booster")] public ClaimableRewardBoosterInfo booster { get; set; }
	}
	[global::System.Serializable, global::ProtoBuf.ProtoContract(Name=@"ClaimableRewardResourceItem")] public partial class ClaimableRewardResourceItem : global::ProtoBuf.Extensible
	{
		[global::ProtoBuf.ProtoMember(1, Name=@"type")] public Content.ResourceTypeEnumProto type { get; set; }
		[global::ProtoBuf.ProtoMember(2, Name=@"amount")] public int amount { get; set; }
	}
	[global::System.Serializable, global::ProtoBuf.ProtoContract(Name=@"ClaimableRewardSingleDraftLures")] public partial class ClaimableRewardSingleDraftLures : global::ProtoBuf.Extensible {}
	[global::System.Serializable, global::ProtoBuf.ProtoContract(Name=@"ClaimAchievementReply")] public partial class ClaimAchievementReply : global::ProtoBuf.Extensible
	{
		[global::ProtoBuf.ProtoMember(1, Name=@"reward")] public ClaimableReward reward { get; set; }
	}
	[global::System.Serializable, global::ProtoBuf.ProtoContract(Name=@"ClaimAchievementRequest")] public partial class ClaimAchievementRequest : global::ProtoBuf.Extensible
	{
		[global::ProtoBuf.ProtoMember(1, Name=@"achievementId")] public string achievementId { get; set; }
	}
	[global::System.Serializable, global::ProtoBuf.ProtoContract(Name=@"ClaimDuelBoosterReply")] public partial class ClaimDuelBoosterReply : global::ProtoBuf.Extensible
	{
		[global::ProtoBuf.ProtoMember(1, Name=@"result")] public bool result { get; set; }
		[global::ProtoBuf.ProtoMember(2, Name=@"reward")] public ClaimableReward reward { get; set; }
	}
	[global::System.Serializable, global::ProtoBuf.ProtoContract(Name=@"ClaimDuelBoosterRequest")] public partial class ClaimDuelBoosterRequest : global::ProtoBuf.Extensible {}
	[global::System.Serializable, global::ProtoBuf.ProtoContract(Name=@"ClaimFishCollectionReply")] public partial class ClaimFishCollectionReply : global::ProtoBuf.Extensible
	{
		[global::ProtoBuf.ProtoMember(1, Name=@"reward")] public ClaimableReward reward { get; set; }
	}
	[global::System.Serializable, global::ProtoBuf.ProtoContract(Name=@"ClaimFishCollectionRequest")] public partial class ClaimFishCollectionRequest : global::ProtoBuf.Extensible
	{
		[global::ProtoBuf.ProtoMember(1, Name=@"fisheryId")] public string fisheryId { get; set; }
		[global::ProtoBuf.ProtoMember(2, Name=@"collectionId")] public string collectionId { get; set; }
	}
	[global::System.Serializable, global::ProtoBuf.ProtoContract(Name=@"ClaimFreeRewardReply")] public partial class ClaimFreeRewardReply : global::ProtoBuf.Extensible
	{
		[global::ProtoBuf.ProtoMember(1, Name=@"reward")] public ClaimableReward reward { get; set; }
		[global::ProtoBuf.ProtoMember(2, Name=@"freeReward")] public FreeReward freeReward { get; set; }
	}
	[global::System.Serializable, global::ProtoBuf.ProtoContract(Name=@"ClaimFreeRewardRequest")] public partial class ClaimFreeRewardRequest : global::ProtoBuf.Extensible {}
	[global::System.Serializable, global::ProtoBuf.ProtoContract(Name=@"ClaimFrontendTutorialMinistepReply")] public partial class ClaimFrontendTutorialMinistepReply : global::ProtoBuf.Extensible {}
	[global::System.Serializable, global::ProtoBuf.ProtoContract(Name=@"ClaimFrontendTutorialMinistepRequest")] public partial class ClaimFrontendTutorialMinistepRequest : global::ProtoBuf.Extensible
	{
		[global::ProtoBuf.ProtoMember(1, Name=@"ministep")] public string ministep { get; set; }
	}
	[global::System.Serializable, global::ProtoBuf.ProtoContract(Name=@"ClaimOpenedTimedBoosterReply")] public partial class ClaimOpenedTimedBoosterReply : global::ProtoBuf.Extensible
	{
		[global::ProtoBuf.ProtoMember(1, Name=@"info")] public TimedBoosterInfo info { get; set; }
		[global::ProtoBuf.ProtoMember(2, Name=@"reward")] public ClaimableReward reward { get; set; }
	}
	[global::System.Serializable, global::ProtoBuf.ProtoContract(Name=@"ClaimOpenedTimedBoosterRequest")] public partial class ClaimOpenedTimedBoosterRequest : global::ProtoBuf.Extensible
	{
		[global::ProtoBuf.ProtoMember(1, Name=@"index")] public int index { get; set; }
		[global::ProtoBuf.ProtoMember(2, Name=@"instant")] public bool instant { get; set; }
	}
	[global::System.Serializable, global::ProtoBuf.ProtoContract(Name=@"ClaimRewardPartReply")] public partial class ClaimRewardPartReply : global::ProtoBuf.Extensible
	{
		[global::ProtoBuf.ProtoMember(1, Name=@"reward")] public ClaimableReward reward { get; set; }
	}
	[global::System.Serializable, global::ProtoBuf.ProtoContract(Name=@"ClaimRewardPartRequest")] public partial class ClaimRewardPartRequest : global::ProtoBuf.Extensible
	{
		[global::ProtoBuf.ProtoMember(1, Name=@"rewardId")] public string rewardId { get; set; }
		[global::ProtoBuf.ProtoMember(2, Name=@"partId")] public int partId { get; set; }
		[global::ProtoBuf.ProtoMember(3, Name=@"draftedLures")] public List<ClaimRewardSingleDraftLures> draftedLures { get; } = new List<ClaimRewardSingleDraftLures>();
	}
	[global::System.Serializable, global::ProtoBuf.ProtoContract(Name=@"ClaimRewardSingleDraftLures")] public partial class ClaimRewardSingleDraftLures : global::ProtoBuf.Extensible {}
	[global::System.Serializable, global::ProtoBuf.ProtoContract(Name=@"ClaimRodoReply")] public partial class ClaimRodoReply : global::ProtoBuf.Extensible {}
	[global::System.Serializable, global::ProtoBuf.ProtoContract(Name=@"ClaimRodoRequest")] public partial class ClaimRodoRequest : global::ProtoBuf.Extensible {}
	[global::System.Serializable, global::ProtoBuf.ProtoContract(Name=@"ClaimTutorialStepReply")] public partial class ClaimTutorialStepReply : global::ProtoBuf.Extensible {}
	[global::System.Serializable, global::ProtoBuf.ProtoContract(Name=@"ClaimTutorialStepRequest")] public partial class ClaimTutorialStepRequest : global::ProtoBuf.Extensible {}
	[global::System.Serializable, global::ProtoBuf.ProtoContract(Name=@"ClanAnnouncement")] public partial class ClanAnnouncement : global::ProtoBuf.Extensible
	{
		[global::ProtoBuf.ProtoContract(Name=@"Type")] public enum Type {}
	}
	[global::System.Serializable, global::ProtoBuf.ProtoContract(Name=@"ClanApplicationInfo")] public partial class ClanApplicationInfo : global::ProtoBuf.Extensible
	{
		[global::ProtoBuf.ProtoMember(1, Name=@"id")] public long id { get; set; }
		[global::ProtoBuf.ProtoMember(2, Name=@"playerInfo")] public PlayerGeneralInfo playerInfo { get; set; }
	}
	[global::System.Serializable, global::ProtoBuf.ProtoContract(Name=@"ClanApplicationMessage")] public partial class ClanApplicationMessage : global::ProtoBuf.Extensible {}
	[global::System.Serializable, global::ProtoBuf.ProtoContract(Name=@"ClanBoardAddMessageReply")] public partial class ClanBoardAddMessageReply : global::ProtoBuf.Extensible
	{
		[global::ProtoBuf.ProtoMember(1, Name=@"result")] public ClanBoardAddMessageReply.AddMessageResult result { get; set; }
		[global::ProtoBuf.ProtoContract(Name=@"AddMessageResult")] public enum AddMessageResult { Ok, NoPermission }
	}
	[global::System.Serializable, global::ProtoBuf.ProtoContract(Name=@"ClanBoardAddMessageRequest")] public partial class ClanBoardAddMessageRequest : global::ProtoBuf.Extensible
	{
		[global::ProtoBuf.ProtoMember(1, Name=@"text")] public string text { get; set; }
	}
	[global::System.Serializable, global::ProtoBuf.ProtoContract(Name=@"ClanBoardDeleteMessageReply")] public partial class ClanBoardDeleteMessageReply : global::ProtoBuf.Extensible
	{
		[global::ProtoBuf.ProtoMember(1, Name=@"result")] public ClanBoardDeleteMessageReply.DeleteMessageResult result { get; set; }
		[global::ProtoBuf.ProtoContract(Name=@"DeleteMessageResult")] public enum DeleteMessageResult { Ok, NoPermission }
	}
	[global::System.Serializable, global::ProtoBuf.ProtoContract(Name=@"ClanBoardDeleteMessageRequest")] public partial class ClanBoardDeleteMessageRequest : global::ProtoBuf.Extensible
	{
		[global::ProtoBuf.ProtoMember(1, Name=@"id")] public long id { get; set; }
	}
	[global::System.Serializable, global::ProtoBuf.ProtoContract(Name=@"ClanBoardMsg")] public partial class ClanBoardMsg : global::ProtoBuf.Extensible
	{
		[global::ProtoBuf.ProtoMember(1, Name=@"id")] public long id { get; set; }
		[global::ProtoBuf.ProtoMember(2, Name=@"authorId")] public string authorId { get; set; }
		[global::ProtoBuf.ProtoMember(3, Name=@"authorName")] public string authorName { get; set; }
		[global::ProtoBuf.ProtoMember(4, Name=@"text")] public string text { get; set; }
	}
	[global::System.Serializable, global::ProtoBuf.ProtoContract(Name=@"ClanBoardReply")] public partial class ClanBoardReply : global::ProtoBuf.Extensible {}
	[global::System.Serializable, global::ProtoBuf.ProtoContract(Name=@"ClanBoardRequest")] public partial class ClanBoardRequest : global::ProtoBuf.Extensible {}
	[global::System.Serializable, global::ProtoBuf.ProtoContract(Name=@"ClanChatInfo")] public partial class ClanChatInfo : global::ProtoBuf.Extensible
	{
		[global::ProtoBuf.ProtoMember(1, Name=@"order")] public long order { get; set; }
		[global::ProtoBuf.ProtoMember(2, Name=@"playerInfo")] public PlayerGeneralInfo playerInfo { get; set; }
		[global::ProtoBuf.ProtoMember(3, Name=@"text")] public string text { get; set; }
		[global::ProtoBuf.ProtoMember(4, Name=@"likes")] public int likes { get; set; }
	}
	[global::System.Serializable, global::ProtoBuf.ProtoContract(Name=@"ClanChestInfo")] public partial class ClanChestInfo : global::ProtoBuf.Extensible
	{
		[global::ProtoBuf.ProtoMember(1, Name=@"status")] public ClanChestStatus status { get; set; }
		[global::ProtoBuf.ProtoMember(2, Name=@"timeToNext")] public int timeToNext { get; set; }
	}
	[global::System.Serializable, global::ProtoBuf.ProtoContract(Name=@"ClanChestPlayerInfo")] public partial class ClanChestPlayerInfo : global::ProtoBuf.Extensible {}
	[global::ProtoBuf.ProtoContract(Name=@"ClanChestStatus")] public enum ClanChestStatus { APPROACHING, AVAILABLE, OPENED }
	[global::System.Serializable, global::ProtoBuf.ProtoContract(Name=@"ClanDonationGrantedMessage")] public partial class ClanDonationGrantedMessage : global::ProtoBuf.Extensible
	{
		[global::ProtoBuf.ProtoMember(1, Name=@"lureId")] public string lureId { get; set; }
		[global::ProtoBuf.ProtoMember(2, Name=@"givers")] public List<DonationGiverInfo> givers { get; } = new List<DonationGiverInfo>();
	}
	[global::System.Serializable, global::ProtoBuf.ProtoContract(Name=@"ClanDonationsInfo")] public partial class ClanDonationsInfo : global::ProtoBuf.Extensible {}
	[global::System.Serializable, global::ProtoBuf.ProtoContract(Name=@"ClanDonationsInfoUpdateMessage")] public partial class ClanDonationsInfoUpdateMessage : global::ProtoBuf.Extensible {}
	[global::System.Serializable, global::ProtoBuf.ProtoContract(Name=@"ClanDuelResult")] public partial class ClanDuelResult : global::ProtoBuf.Extensible {}
	[global::System.Serializable, global::ProtoBuf.ProtoContract(Name=@"ClanDuelResultPlayer")] public partial class ClanDuelResultPlayer : global::ProtoBuf.Extensible {}
	[global::System.Serializable, global::ProtoBuf.ProtoContract(Name=@"ClanEventPlayerEntryInfo")] public partial class ClanEventPlayerEntryInfo : global::ProtoBuf.Extensible {}
	[global::System.Serializable, global::ProtoBuf.ProtoContract(Name=@"ClanEventPlayerRankingEntry")] public partial class ClanEventPlayerRankingEntry : global::ProtoBuf.Extensible
	{
		[global::ProtoBuf.ProtoMember(1, Name=@"name")] public string name { get; set; }
		[global::ProtoBuf.ProtoMember(2, Name=@"score")] public double score { get; set; }
	}
	[global::System.Serializable, global::ProtoBuf.ProtoContract(Name=@"ClanEventRankingEntry")] public partial class ClanEventRankingEntry : global::ProtoBuf.Extensible
	{
		[global::ProtoBuf.ProtoMember(1, Name=@"clanName")] public string clanName { get; set; }
		[global::ProtoBuf.ProtoMember(2, Name=@"place")] public int place { get; set; }
		[global::ProtoBuf.ProtoMember(3, Name=@"score")] public double score { get; set; }
	}
	[global::System.Serializable, global::ProtoBuf.ProtoContract(Name=@"ClanEventRewardsMessage")] public partial class ClanEventRewardsMessage : global::ProtoBuf.Extensible
	{
		[global::ProtoBuf.ProtoMember(1, Name=@"rewards")] public List<GivenClanEventReward> rewards { get; } = new List<GivenClanEventReward>();
	}
	[global::System.Serializable, global::ProtoBuf.ProtoContract(Name=@"ClanInfo")] public partial class ClanInfo : global::ProtoBuf.Extensible
	{
		[global::ProtoBuf.ProtoMember(1, Name=@"name")] public string name { get; set; }
		[global::ProtoBuf.ProtoMember(2, Name=@"id")] public long id { get; set; }
		[global::ProtoBuf.ProtoMember(3, Name=@"description")] public string description { get; set; }
		[global::ProtoBuf.ProtoMember(4, Name=@"avatarId")] public string avatarId { get; set; }
		[global::ProtoBuf.ProtoMember(5, Name=@"country")] public string country { get; set; }
		[global::ProtoBuf.ProtoMember(6, Name=@"type")] public ClanType type { get; set; }
		[global::ProtoBuf.ProtoMember(7, Name=@"requiredTrophies")] public int requiredTrophies { get; set; }
		[global::ProtoBuf.ProtoMember(8, Name=@"membersCount")] public int membersCount { get; set; }
		[global::ProtoBuf.ProtoMember(9, Name=@"trophies")] public int trophies { get; set; }
	}
	[global::System.Serializable, global::ProtoBuf.ProtoContract(Name=@"ClanInfoChangedMessage")] public partial class ClanInfoChangedMessage : global::ProtoBuf.Extensible {}
	[global::System.Serializable, global::ProtoBuf.ProtoContract(Name=@"ClanInvitationInfo")] public partial class ClanInvitationInfo : global::ProtoBuf.Extensible
	{
		[global::ProtoBuf.ProtoMember(1, Name=@"clanInfo")] public DetailedClanInfo clanInfo { get; set; }
		[global::ProtoBuf.ProtoMember(2, Name=@"invitingPlayerInfo")] public PlayerGeneralInfo invitingPlayerInfo { get; set; }
	}
	[global::System.Serializable, global::ProtoBuf.ProtoContract(Name=@"ClanInvitationMessage")] public partial class ClanInvitationMessage : global::ProtoBuf.Extensible {}
	[global::System.Serializable, global::ProtoBuf.ProtoContract(Name=@"ClanLureRequestUpdateInfo")] public partial class ClanLureRequestUpdateInfo : global::ProtoBuf.Extensible {}
	[global::System.Serializable, global::ProtoBuf.ProtoContract(Name=@"ClanLuresRequestsUpdatesInfo")] public partial class ClanLuresRequestsUpdatesInfo : global::ProtoBuf.Extensible {}
	[global::System.Serializable, global::ProtoBuf.ProtoContract(Name=@"ClanMemberInfo")] public partial class ClanMemberInfo : global::ProtoBuf.Extensible
	{
		[global::ProtoBuf.ProtoMember(1, Name=@"playerInfo")] public PlayerGeneralInfo playerInfo { get; set; }
		[global::ProtoBuf.ProtoMember(2, Name=@"role")] public ClanRole role { get; set; }
	}
	[global::System.Serializable, global::ProtoBuf.ProtoContract(Name=@"ClanMembersAchievements")] public partial class ClanMembersAchievements : global::ProtoBuf.Extensible
	{
		[global::ProtoBuf.ProtoContract(Name=@"Type")] public enum Type {}
	}
	[global::System.Serializable, global::ProtoBuf.ProtoContract(Name=@"ClanNotificationInfo")] public partial class ClanNotificationInfo : global::ProtoBuf.Extensible {}
	[global::System.Serializable, global::ProtoBuf.ProtoContract(Name=@"ClanRankingEntry")] public partial class ClanRankingEntry : global::ProtoBuf.Extensible {}
	[global::ProtoBuf.ProtoContract(Name=@"ClanRole")] public enum ClanRole { MEMBER, ELDER, COLEADER, LEADER }
	[global::ProtoBuf.ProtoContract(Name=@"ClanType")] public enum ClanType { OPEN, INVITE_ONLY, CLOSED }
	[global::System.Serializable, global::ProtoBuf.ProtoContract(Name=@"ClanWallEntryLikedMessage")] public partial class ClanWallEntryLikedMessage : global::ProtoBuf.Extensible {}
	[global::System.Serializable, global::ProtoBuf.ProtoContract(Name=@"ClanWallEntryLikeReply")] public partial class ClanWallEntryLikeReply : global::ProtoBuf.Extensible {}
	[global::System.Serializable, global::ProtoBuf.ProtoContract(Name=@"ClanWallEntryLikeRequest")] public partial class ClanWallEntryLikeRequest : global::ProtoBuf.Extensible
	{
		[global::ProtoBuf.ProtoMember(1, Name=@"order")] public long order { get; set; }
	}
	[global::System.Serializable, global::ProtoBuf.ProtoContract(Name=@"ClanWallUpdateMessage")] public partial class ClanWallUpdateMessage : global::ProtoBuf.Extensible {}
	[global::System.Serializable, global::ProtoBuf.ProtoContract(Name=@"ClanWindowClosed")] public partial class ClanWindowClosed : global::ProtoBuf.Extensible
	{
		[global::ProtoBuf.ProtoMember(1, Name=@"timeSpent")] public int timeSpent { get; set; }
	}
	[global::System.Serializable, global::ProtoBuf.ProtoContract(Name=@"ClanWindowOpened")] public partial class ClanWindowOpened : global::ProtoBuf.Extensible {}
	[global::System.Serializable, global::ProtoBuf.ProtoContract(Name=@"ConfirmDuelReply")] public partial class ConfirmDuelReply : global::ProtoBuf.Extensible {}
	[global::System.Serializable, global::ProtoBuf.ProtoContract(Name=@"ConfirmDuelRequest")] public partial class ConfirmDuelRequest : global::ProtoBuf.Extensible {}
	[global::System.Serializable, global::ProtoBuf.ProtoContract(Name=@"ConfirmShuffledExtendedGearPerkRequest")] public partial class ConfirmShuffledExtendedGearPerkRequest : global::ProtoBuf.Extensible
	{
		[global::ProtoBuf.ProtoMember(1, Name=@"extendedGearId")] public string extendedGearId { get; set; }
		[global::ProtoBuf.ProtoMember(2, Name=@"slot")] public int slot { get; set; }
		[global::ProtoBuf.ProtoMember(3, Name=@"perkId")] public string perkId { get; set; }
	}
	[global::System.Serializable, global::ProtoBuf.ProtoContract(Name=@"ConfirmStoryQuestReply")] public partial class ConfirmStoryQuestReply : global::ProtoBuf.Extensible
	{
		[global::ProtoBuf.ProtoMember(1, Name=@"result")] public bool result { get; set; }
		[global::ProtoBuf.ProtoMember(2, Name=@"reward")] public ClaimableReward reward { get; set; }
	}
	[global::System.Serializable, global::ProtoBuf.ProtoContract(Name=@"ConfirmStoryQuestRequest")] public partial class ConfirmStoryQuestRequest : global::ProtoBuf.Extensible {}
	[global::System.Serializable, global::ProtoBuf.ProtoContract(Name=@"ConnectReply")] public partial class ConnectReply : global::ProtoBuf.Extensible {}
	[global::System.Serializable, global::ProtoBuf.ProtoContract(Name=@"ConnectRequest")] public partial class ConnectRequest : global::ProtoBuf.Extensible {}
	[global::System.Serializable, global::ProtoBuf.ProtoContract(Name=@"ConnectWithFacebookReply")] public partial class ConnectWithFacebookReply : global::ProtoBuf.Extensible {}
	[global::System.Serializable, global::ProtoBuf.ProtoContract(Name=@"ConnectWithFacebookRequest")] public partial class ConnectWithFacebookRequest : global::ProtoBuf.Extensible {}
	[global::System.Serializable, global::ProtoBuf.ProtoContract(Name=@"ConsiderApplicationReply")] public partial class ConsiderApplicationReply : global::ProtoBuf.Extensible
	{
		[global::ProtoBuf.ProtoMember(1, Name=@"status")] public ConsiderApplicationReply.Status status { get; set; }
		[global::ProtoBuf.ProtoContract(Name=@"Status")] public enum Status { Ok, NotFound, ClanFull }
	}
	[global::System.Serializable, global::ProtoBuf.ProtoContract(Name=@"ConsiderApplicationRequest")] public partial class ConsiderApplicationRequest : global::ProtoBuf.Extensible
	{
		[global::ProtoBuf.ProtoMember(1, Name=@"applicationId")] public long applicationId { get; set; }
		[global::ProtoBuf.ProtoMember(2, Name=@"accepted")] public bool accepted { get; set; }
	}
	[global::System.Serializable, global::ProtoBuf.ProtoContract(Name=@"ConsiderInvitationReply")] public partial class ConsiderInvitationReply : global::ProtoBuf.Extensible
	{
		[global::ProtoBuf.ProtoMember(1, Name=@"status")] public ConsiderInvitationReply.Status status { get; set; }
		[global::ProtoBuf.ProtoMember(2, Name=@"invitations")] public List<ClanInvitationInfo> invitations { get; } = new List<ClanInvitationInfo>();
		[global::ProtoBuf.ProtoContract(Name=@"Status")] public enum Status { Ok, AlreadyInClan, ClanFull, NotFound }
	}
	[global::System.Serializable, global::ProtoBuf.ProtoContract(Name=@"ConsiderInvitationRequest")] public partial class ConsiderInvitationRequest : global::ProtoBuf.Extensible
	{
		[global::ProtoBuf.ProtoMember(1, Name=@"clanId")] public long clanId { get; set; }
		[global::ProtoBuf.ProtoMember(2, Name=@"accepted")] public bool accepted { get; set; }
		[global::ProtoBuf.ProtoMember(3, Name=@"invitingPlayerId")] public string invitingPlayerId { get; set; }
	}
	[global::System.Serializable, global::ProtoBuf.ProtoContract(Name=@"CreateClanLureAskReply")] public partial class CreateClanLureAskReply : global::ProtoBuf.Extensible
	{
		[global::ProtoBuf.ProtoMember(1, Name=@"success")] public bool success { get; set; }
		[global::ProtoBuf.ProtoMember(2, Name=@"timeToNextDonation")] public int timeToNextDonation { get; set; }
	}
	[global::System.Serializable, global::ProtoBuf.ProtoContract(Name=@"CreateClanLureAskRequest")] public partial class CreateClanLureAskRequest : global::ProtoBuf.Extensible
	{
		[global::ProtoBuf.ProtoMember(1, Name=@"lureId")] public string lureId { get; set; }
	}
	[global::System.Serializable, global::ProtoBuf.ProtoContract(Name=@"CreateClanReply")] public partial class CreateClanReply : global::ProtoBuf.Extensible
	{
		[global::ProtoBuf.ProtoMember(1, Name=@"status")] public CreateClanReply.Status status { get; set; }
		[global::ProtoBuf.ProtoMember(2, Name=@"clanInfo")] public DetailedClanInfo clanInfo { get; set; }
		[global::ProtoBuf.ProtoContract(Name=@"Status")] public enum Status { Ok, NameTaken, InvalidName, AlreadyInClan }
	}
	[global::System.Serializable, global::ProtoBuf.ProtoContract(Name=@"CreateClanRequest")] public partial class CreateClanRequest : global::ProtoBuf.Extensible
	{
		[global::ProtoBuf.ProtoMember(1, Name=@"name")] public string name { get; set; }
		[global::ProtoBuf.ProtoMember(2, Name=@"description")] public string description { get; set; }
		[global::ProtoBuf.ProtoMember(3, Name=@"avatarId")] public string avatarId { get; set; }
		[global::ProtoBuf.ProtoMember(4, Name=@"country")] public string country { get; set; }
		[global::ProtoBuf.ProtoMember(5, Name=@"type")] public ClanType type { get; set; }
		[global::ProtoBuf.ProtoMember(6, Name=@"requiredTrophies")] public int requiredTrophies { get; set; }
	}
	[global::System.Serializable, global::ProtoBuf.ProtoContract(Name=@"CurrentChampionshipInfo")] public partial class CurrentChampionshipInfo : global::ProtoBuf.Extensible
	{
		private int? _timeToNext;
		[global::ProtoBuf.ProtoMember(1, Name=@"timeToNext")] public int timeToNext { get { return _timeToNext ?? default(int); } set { _timeToNext = value; } }
		[global::System.Xml.Serialization.XmlIgnore] public bool timeToNextSpecified { get { return _timeToNext != null; } set { if (value == (_timeToNext == null)) _timeToNext = value ? this.timeToNext : (int?)null; } }
		private int? _timeToEnd;
		[global::ProtoBuf.ProtoMember(2, Name=@"timeToEnd")] public int timeToEnd { get { return _timeToEnd ?? default(int); } set { _timeToEnd = value; } }
		[global::System.Xml.Serialization.XmlIgnore] public bool timeToEndSpecified { get { return _timeToEnd != null; } set { if (value == (_timeToEnd == null)) _timeToEnd = value ? this.timeToEnd : (int?)null; } }
		[global::ProtoBuf.ProtoMember(3, Name=@"showNotification")] public bool showNotification { get; set; }
		[global::ProtoBuf.ProtoMember(4, Name=@"fishes")] public List<string> fishes { get; } = new List<string>();
	}
	[global::System.Serializable, global::ProtoBuf.ProtoContract(Name=@"CurrentStoryQuestInfo")] public partial class CurrentStoryQuestInfo : global::ProtoBuf.Extensible {}
	[global::System.Serializable, global::ProtoBuf.ProtoContract(Name=@"DemoteLeaderReply")] public partial class DemoteLeaderReply : global::ProtoBuf.Extensible
	{
		[global::ProtoBuf.ProtoContract(Name=@"Status")] public enum Status {}
	}
	[global::System.Serializable, global::ProtoBuf.ProtoContract(Name=@"DemoteLeaderRequest")] public partial class DemoteLeaderRequest : global::ProtoBuf.Extensible {}
	[global::System.Serializable, global::ProtoBuf.ProtoContract(Name=@"DetailedClanInfo")] public partial class DetailedClanInfo : global::ProtoBuf.Extensible
	{
		[global::ProtoBuf.ProtoMember(1, Name=@"overallInfo")] public ClanInfo overallInfo { get; set; }
		[global::ProtoBuf.ProtoMember(2, Name=@"members")] public List<ClanMemberInfo> members { get; } = new List<ClanMemberInfo>();
		[global::ProtoBuf.ProtoMember(3, Name=@"boardMessages")] public List<ClanBoardMsg> boardMessages { get; } = new List<ClanBoardMsg>();
		[global::ProtoBuf.ProtoMember(4, Name=@"chats")] public List<ClanChatInfo> chats { get; } = new List<ClanChatInfo>();
		[global::ProtoBuf.ProtoMember(5, Name=@"donateRequests")] public List<DonateRequestInfo> donateRequests { get; } = new List<DonateRequestInfo>();
		[global::ProtoBuf.ProtoMember(6, Name=@"chest")] public ClanChestInfo chest { get; set; }
		[global::ProtoBuf.ProtoMember(7, Name=@"applicationSent")] public bool applicationSent { get; set; }
		[global::ProtoBuf.ProtoMember(8, Name=@"applications")] public List<ClanApplicationInfo> applications { get; } = new List<ClanApplicationInfo>();
	}
	[global::System.Serializable, global::ProtoBuf.ProtoContract(Name=@"DetailedClanInfoReply")] public partial class DetailedClanInfoReply : global::ProtoBuf.Extensible
	{
		[global::ProtoBuf.ProtoMember(1, Name=@"clanInfo")] public DetailedClanInfo clanInfo { get; set; }
	}
	[global::System.Serializable, global::ProtoBuf.ProtoContract(Name=@"DetailedClanInfoRequest")] public partial class DetailedClanInfoRequest : global::ProtoBuf.Extensible
	{
		[global::ProtoBuf.ProtoMember(1, Name=@"clanId")] public long clanId { get; set; }
	}
	[global::System.Serializable, global::ProtoBuf.ProtoContract(Name=@"DeviceInfo")] public partial class DeviceInfo : global::ProtoBuf.Extensible
	{
		[global::ProtoBuf.ProtoMember(1, Name=@"modelId")] public string modelId { get; set; }
		[global::ProtoBuf.ProtoMember(2, Name=@"graphicsMemorySize")] public int graphicsMemorySize { get; set; }
		[global::ProtoBuf.ProtoMember(3, Name=@"graphicsShaderLevel")] public int graphicsShaderLevel { get; set; }
		[global::ProtoBuf.ProtoMember(4, Name=@"processorCount")] public int processorCount { get; set; }
		[global::ProtoBuf.ProtoMember(5, Name=@"processorFrequency")] public int processorFrequency { get; set; }
		[global::ProtoBuf.ProtoMember(6, Name=@"systemMemorySize")] public int systemMemorySize { get; set; }
		[global::ProtoBuf.ProtoMember(7, Name=@"screenWidth")] public int screenWidth { get; set; }
		[global::ProtoBuf.ProtoMember(8, Name=@"screenHeight")] public int screenHeight { get; set; }
	}
	[global::System.Serializable, global::ProtoBuf.ProtoContract(Name=@"DonateRequestInfo")] public partial class DonateRequestInfo : global::ProtoBuf.Extensible
	{
		[global::ProtoBuf.ProtoMember(1, Name=@"order")] public long order { get; set; }
		[global::ProtoBuf.ProtoMember(2, Name=@"id")] public long id { get; set; }
		[global::ProtoBuf.ProtoMember(3, Name=@"playerInfo")] public PlayerGeneralInfo playerInfo { get; set; }
		[global::ProtoBuf.ProtoMember(4, Name=@"lureId")] public string lureId { get; set; }
		[global::ProtoBuf.ProtoMember(5, Name=@"donated")] public int donated { get; set; }
		[global::ProtoBuf.ProtoMember(6, Name=@"required")] public int required { get; set; }
		[global::ProtoBuf.ProtoMember(7, Name=@"status")] public DonateRequestInfo.Status status { get; set; }
		[global::ProtoBuf.ProtoMember(8, Name=@"likes")] public int likes { get; set; }
		[global::ProtoBuf.ProtoContract(Name=@"Status")] public enum Status { OPEN, FINISHED }
	}
	[global::System.Serializable, global::ProtoBuf.ProtoContract(Name=@"DonationGiverInfo")] public partial class DonationGiverInfo : global::ProtoBuf.Extensible
	{
		[global::ProtoBuf.ProtoMember(1, Name=@"playerInfo")] public PlayerGeneralInfo playerInfo { get; set; }
		[global::ProtoBuf.ProtoMember(2, Name=@"amount")] public int amount { get; set; }
	}
	[global::System.Serializable, global::ProtoBuf.ProtoContract(Name=@"DuelBoosterInfo")] public partial class DuelBoosterInfo : global::ProtoBuf.Extensible
	{
		[global::ProtoBuf.ProtoMember(1, Name=@"amount")] public int amount { get; set; }
		[global::ProtoBuf.ProtoMember(2, Name=@"anchors")] public int anchors { get; set; }
		[global::ProtoBuf.ProtoMember(3, Name=@"timeToDeliver")] public int timeToDeliver { get; set; }
	}
	[global::System.Serializable, global::ProtoBuf.ProtoContract(Name=@"DuelFinishedMessage")] public partial class DuelFinishedMessage : global::ProtoBuf.Extensible
	{
		[global::ProtoBuf.ProtoMember(1, Name=@"result")] public DuelResult result { get; set; }
	}
	[global::System.Serializable, global::ProtoBuf.ProtoContract(Name=@"DuelFishScore")] public partial class DuelFishScore : global::ProtoBuf.Extensible {}
	[global::System.Serializable, global::ProtoBuf.ProtoContract(Name=@"DuelInterruptMessage")] public partial class DuelInterruptMessage : global::ProtoBuf.Extensible {}
	[global::System.Serializable, global::ProtoBuf.ProtoContract(Name=@"DuelOpponentCaughtFish")] public partial class DuelOpponentCaughtFish : global::ProtoBuf.Extensible {}
	[global::System.Serializable, global::ProtoBuf.ProtoContract(Name=@"DuelRankingEntry")] public partial class DuelRankingEntry : global::ProtoBuf.Extensible {}
	[global::System.Serializable, global::ProtoBuf.ProtoContract(Name=@"DuelRefreshReply")] public partial class DuelRefreshReply : global::ProtoBuf.Extensible
	{
		[global::ProtoBuf.ProtoMember(1, Name=@"info")] public InDuelInfo info { get; set; }
	}
	[global::System.Serializable, global::ProtoBuf.ProtoContract(Name=@"DuelRefreshRequest")] public partial class DuelRefreshRequest : global::ProtoBuf.Extensible {}
	[global::System.Serializable, global::ProtoBuf.ProtoContract(Name=@"DuelResult")] public partial class DuelResult : global::ProtoBuf.Extensible
	{
		[global::ProtoBuf.ProtoMember(1, Name=@"won")] public bool won { get; set; }
		[global::ProtoBuf.ProtoMember(2, Name=@"score")] public int score { get; set; }
		[global::ProtoBuf.ProtoMember(3, Name=@"opponentScore")] public int opponentScore { get; set; }
		[global::ProtoBuf.ProtoMember(4, Name=@"trophies")] public int trophies { get; set; }
	}
	[global::System.Serializable, global::ProtoBuf.ProtoContract(Name=@"DuelSelectFishInfo")] public partial class DuelSelectFishInfo : global::ProtoBuf.Extensible
	{
		[global::ProtoBuf.ProtoMember(1, Name=@"fishId")] public string fishId { get; set; }
		[global::ProtoBuf.ProtoMember(2, Name=@"inChampionship")] public bool inChampionship { get; set; }
	}
	[global::System.Serializable, global::ProtoBuf.ProtoContract(Name=@"DuelsInfo")] public partial class DuelsInfo : global::ProtoBuf.Extensible {}
	[global::System.Serializable, global::ProtoBuf.ProtoContract(Name=@"DuelStartMessage")] public partial class DuelStartMessage : global::ProtoBuf.Extensible
	{
		[global::ProtoBuf.ProtoMember(1, Name=@"info")] public InDuelInfo info { get; set; }
	}
	[global::System.Serializable, global::ProtoBuf.ProtoContract(Name=@"DuelStatusMessage")] public partial class DuelStatusMessage : global::ProtoBuf.Extensible {}
	[global::System.Serializable, global::ProtoBuf.ProtoContract(Name=@"EditClanReply")] public partial class EditClanReply : global::ProtoBuf.Extensible
	{
		[global::ProtoBuf.ProtoMember(1, Name=@"status")] public EditClanReply.Status status { get; set; }
		[global::ProtoBuf.ProtoContract(Name=@"Status")] public enum Status { Ok, NoPermission }
	}
	[global::System.Serializable, global::ProtoBuf.ProtoContract(Name=@"EditClanRequest")] public partial class EditClanRequest : global::ProtoBuf.Extensible
	{
		[global::ProtoBuf.ProtoMember(1, Name=@"description")] public string description { get; set; }
		[global::ProtoBuf.ProtoMember(2, Name=@"type")] public ClanType type { get; set; }
		[global::ProtoBuf.ProtoMember(3, Name=@"requiredTrophies")] public int requiredTrophies { get; set; }
	}
	[global::System.Serializable, global::ProtoBuf.ProtoContract(Name=@"EndOfDuelSeasonMessage")] public partial class EndOfDuelSeasonMessage : global::ProtoBuf.Extensible
	{
		[global::ProtoBuf.ProtoMember(1, Name=@"place")] public int place { get; set; }
		[global::ProtoBuf.ProtoMember(2, Name=@"trophies")] public int trophies { get; set; }
		[global::ProtoBuf.ProtoMember(3, Name=@"reward")] public ClaimableReward reward { get; set; }
	}
	[global::System.Serializable, global::ProtoBuf.ProtoContract(Name=@"EnterToDuelReply")] public partial class EnterToDuelReply : global::ProtoBuf.Extensible
	{
		[global::ProtoBuf.ProtoMember(1, Name=@"locked")] public bool locked { get; set; }
	}
	[global::System.Serializable, global::ProtoBuf.ProtoContract(Name=@"EnterToDuelRequest")] public partial class EnterToDuelRequest : global::ProtoBuf.Extensible {}
	[global::System.Serializable, global::ProtoBuf.ProtoContract(Name=@"EquipBuffReply")] public partial class EquipBuffReply : global::ProtoBuf.Extensible
	{
		[global::ProtoBuf.ProtoMember(1, Name=@"result")] public bool result { get; set; }
	}
	[global::System.Serializable, global::ProtoBuf.ProtoContract(Name=@"EquipBuffRequest")] public partial class EquipBuffRequest : global::ProtoBuf.Extensible
	{
		[global::ProtoBuf.ProtoMember(1, Name=@"buffId")] public string buffId { get; set; }
	}
	[global::System.Serializable, global::ProtoBuf.ProtoContract(Name=@"EquipExtendedGear")] public partial class EquipExtendedGear : global::ProtoBuf.Extensible {}
	[global::System.Serializable, global::ProtoBuf.ProtoContract(Name=@"EquipLureReply")] public partial class EquipLureReply : global::ProtoBuf.Extensible
	{
		[global::ProtoBuf.ProtoMember(1, Name=@"success")] public bool success { get; set; }
	}
	[global::System.Serializable, global::ProtoBuf.ProtoContract(Name=@"EquipLureRequest")] public partial class EquipLureRequest : global::ProtoBuf.Extensible
	{
		[global::ProtoBuf.ProtoMember(1, Name=@"lureId")] public string lureId { get; set; }
	}
	[global::System.Serializable, global::ProtoBuf.ProtoContract(Name=@"Equipment")] public partial class Equipment : global::ProtoBuf.Extensible
	{
		[global::ProtoBuf.ProtoMember(1, Name=@"lureId")] public string lureId { get; set; }
		[global::ProtoBuf.ProtoMember(2, Name=@"buffIds")] public List<string> buffIds { get; } = new List<string>();
	}
	[global::System.Serializable, global::ProtoBuf.ProtoContract(Name=@"EventClanRankingEntry")] public partial class EventClanRankingEntry : global::ProtoBuf.Extensible
	{
		[global::ProtoBuf.ProtoMember(1, Name=@"name")] public string name { get; set; }
		[global::ProtoBuf.ProtoMember(2, Name=@"place")] public int place { get; set; }
		[global::ProtoBuf.ProtoMember(3, Name=@"score")] public double score { get; set; }
	}
	[global::System.Serializable, global::ProtoBuf.ProtoContract(Name=@"EventClanRankings")] public partial class EventClanRankings : global::ProtoBuf.Extensible
	{
		[global::ProtoBuf.ProtoMember(1, Name=@"entries")] public List<EventClanRankingEntry> entries { get; } = new List<EventClanRankingEntry>();
	}
	[global::System.Serializable, global::ProtoBuf.ProtoContract(Name=@"EventGoalProgress")] public partial class EventGoalProgress : global::ProtoBuf.Extensible
	{
		[global::ProtoBuf.ProtoMember(1, Name=@"id")] public string id { get; set; }
		[global::ProtoBuf.ProtoMember(2, Name=@"descriptionId")] public string descriptionId { get; set; }
		[global::ProtoBuf.ProtoMember(3, Name=@"score")] public double score { get; set; }
		[global::ProtoBuf.ProtoMember(4, Name=@"target")] public double target { get; set; }
	}
	[global::System.Serializable, global::ProtoBuf.ProtoContract(Name=@"EventInstanceId")] public partial class EventInstanceId : global::ProtoBuf.Extensible
	{
		[global::ProtoBuf.ProtoContract(Name=@"Type")] public enum Type {}
	}
	[global::System.Serializable, global::ProtoBuf.ProtoContract(Name=@"EventProgressMessage")] public partial class EventProgressMessage : global::ProtoBuf.Extensible
	{
		[global::ProtoBuf.ProtoMember(1, Name=@"events")] public List<SingleEventInfo> events { get; } = new List<SingleEventInfo>();
	}
	[global::System.Serializable, global::ProtoBuf.ProtoContract(Name=@"EventRankingEntry")] public partial class EventRankingEntry : global::ProtoBuf.Extensible
	{
		[global::ProtoBuf.ProtoMember(1, Name=@"playerInfo")] public PlayerGeneralInfo playerInfo { get; set; }
		[global::ProtoBuf.ProtoMember(2, Name=@"place")] public int place { get; set; }
		[global::ProtoBuf.ProtoMember(3, Name=@"score")] public double score { get; set; }
	}
	[global::System.Serializable, global::ProtoBuf.ProtoContract(Name=@"EventRankRewardRange")] public partial class EventRankRewardRange : global::ProtoBuf.Extensible
	{
		[global::ProtoBuf.ProtoMember(1, Name=@"minPlace")] public int minPlace { get; set; }
		[global::ProtoBuf.ProtoMember(2, Name=@"maxPlace")] public int maxPlace { get; set; }
		[global::ProtoBuf.ProtoMember(3, Name=@"reward")] public Content.RewardProto reward { get; set; }
	}
	[global::System.Serializable, global::ProtoBuf.ProtoContract(Name=@"EventsInfo")] public partial class EventsInfo : global::ProtoBuf.Extensible {}
	[global::System.Serializable, global::ProtoBuf.ProtoContract(Name=@"EventTargetProgress")] public partial class EventTargetProgress : global::ProtoBuf.Extensible {}
	[global::System.Serializable, global::ProtoBuf.ProtoContract(Name=@"EventTargetsGroupProgress")] public partial class EventTargetsGroupProgress : global::ProtoBuf.Extensible
	{
		[global::ProtoBuf.ProtoMember(1, Name=@"id")] public string id { get; set; }
		[global::ProtoBuf.ProtoMember(2, Name=@"active")] public bool active { get; set; }
		[global::ProtoBuf.ProtoMember(3, Name=@"completed")] public bool completed { get; set; }
		private int? _timeToStart;
		[global::ProtoBuf.ProtoMember(4, Name=@"timeToStart")] public int timeToStart { get { return _timeToStart ?? default(int); } set { _timeToStart = value; } }
		[global::System.Xml.Serialization.XmlIgnore] public bool timeToStartSpecified { get { return _timeToStart != null; } set { if (value == (_timeToStart == null)) _timeToStart = value ? this.timeToStart : (int?)null; } }
		private int? _timeToEnd;
		[global::ProtoBuf.ProtoMember(5, Name=@"timeToEnd")] public int timeToEnd { get { return _timeToEnd ?? default(int); } set { _timeToEnd = value; } }
		[global::System.Xml.Serialization.XmlIgnore] public bool timeToEndSpecified { get { return _timeToEnd != null; } set { if (value == (_timeToEnd == null)) _timeToEnd = value ? this.timeToEnd : (int?)null; } }
		[global::ProtoBuf.ProtoMember(6, Name=@"goals")] public List<EventGoalProgress> goals { get; } = new List<EventGoalProgress>();
	}
	[global::System.Serializable, global::ProtoBuf.ProtoContract(Name=@"EventThresholdAchieved")] public partial class EventThresholdAchieved : global::ProtoBuf.Extensible {}
	[global::System.Serializable, global::ProtoBuf.ProtoContract(Name=@"EvolveRodReply")] public partial class EvolveRodReply : global::ProtoBuf.Extensible
	{
		[global::ProtoBuf.ProtoMember(1, Name=@"success")] public bool success { get; set; }
		[global::ProtoBuf.ProtoMember(2, Name=@"rod")] public Rod rod { get; set; }
	}
	[global::System.Serializable, global::ProtoBuf.ProtoContract(Name=@"EvolveRodRequest")] public partial class EvolveRodRequest : global::ProtoBuf.Extensible
	{
		[global::ProtoBuf.ProtoMember(1, Name=@"rodId")] public ulong rodId { get; set; }
		[global::ProtoBuf.ProtoMember(2, Name=@"resourceRodIds")] public List<ulong> resourceRodIds { get; } = new List<ulong>();
	}
	[global::System.Serializable, global::ProtoBuf.ProtoContract(Name=@"ExitDuelReply")] public partial class ExitDuelReply : global::ProtoBuf.Extensible {}
	[global::System.Serializable, global::ProtoBuf.ProtoContract(Name=@"ExitDuelRequest")] public partial class ExitDuelRequest : global::ProtoBuf.Extensible {}
	[global::System.Serializable, global::ProtoBuf.ProtoContract(Name=@"ExtendedGear")] public partial class ExtendedGear : global::ProtoBuf.Extensible
	{
		[global::ProtoBuf.ProtoMember(1, Name=@"id")] public string id { get; set; }
		[global::ProtoBuf.ProtoMember(2, Name=@"premium")] public bool premium { get; set; }
		[global::ProtoBuf.ProtoMember(3, Name=@"rodsLocked")] public bool rodsLocked { get; set; }
		[global::ProtoBuf.ProtoMember(4, Name=@"level")] public int level { get; set; }
		[global::ProtoBuf.ProtoMember(5, Name=@"slots")] public List<PerkSlot> slots { get; } = new List<PerkSlot>();
	}
	[global::System.Serializable, global::ProtoBuf.ProtoContract(Name=@"ExtendedGearSimpleInfo")] public partial class ExtendedGearSimpleInfo : global::ProtoBuf.Extensible
	{
		[global::ProtoBuf.ProtoMember(1, Name=@"rod")] public RodInfo rod { get; set; }
		[global::ProtoBuf.ProtoMember(2, Name=@"perks")] public List<string> perks { get; } = new List<string>();
	}
	[global::System.Serializable, global::ProtoBuf.ProtoContract(Name=@"ExtendedGearsInfo")] public partial class ExtendedGearsInfo : global::ProtoBuf.Extensible
	{
		[global::ProtoBuf.ProtoMember(1, Name=@"extendedGears")] public List<ExtendedGear> extendedGears { get; } = new List<ExtendedGear>();
	}
	[global::System.Serializable, global::ProtoBuf.ProtoContract(Name=@"FacebookStoreProductInfo")] public partial class FacebookStoreProductInfo : global::ProtoBuf.Extensible {}
	[global::System.Serializable, global::ProtoBuf.ProtoContract(Name=@"FailureFinishFishingInfo")] public partial class FailureFinishFishingInfo : global::ProtoBuf.Extensible
	{
		[global::ProtoBuf.ProtoMember(1, Name=@"atLeastSize")] public int atLeastSize { get; set; }
		[global::ProtoBuf.ProtoMember(2, Name=@"atMostSize")] public int atMostSize { get; set; }
	}
	[global::System.Serializable, global::ProtoBuf.ProtoContract(Name=@"FinishFishingReply")] public partial class FinishFishingReply : global::ProtoBuf.Extensible
	{
		[global::ProtoBuf.ProtoMember(1, Name=@"successInfo")] public SuccessFinishFishingInfo successInfo { get; set; }
		[global::ProtoBuf.ProtoMember(2, Name=@"failureInfo")] public FailureFinishFishingInfo failureInfo { get; set; }
	}
	[global::System.Serializable, global::ProtoBuf.ProtoContract(Name=@"FinishFishingRequest")] public partial class FinishFishingRequest : global::ProtoBuf.Extensible
	{
		[global::ProtoBuf.ProtoMember(1, Name=@"result")] public FinishFishingRequest.FishingResult result { get; set; }
		[global::ProtoBuf.ProtoMember(2, Name=@"combo")] public int combo { get; set; }
		[global::ProtoBuf.ProtoContract(Name=@"FishingResult")] public enum FishingResult { SUCCESS, FAILURE, CANCELED }
	}
	[global::System.Serializable, global::ProtoBuf.ProtoContract(Name=@"FishAggression")] public partial class FishAggression : global::ProtoBuf.Extensible
	{
		[global::ProtoBuf.ProtoMember(1, Name=@"force")] public float force { get; set; }
		[global::ProtoBuf.ProtoMember(2, Name=@"time")] public float time { get; set; }
	}
	[global::System.Serializable, global::ProtoBuf.ProtoContract(Name=@"FishCollection")] public partial class FishCollection : global::ProtoBuf.Extensible
	{
		[global::ProtoBuf.ProtoContract(Name=@"Status")] public enum Status {}
	}
	[global::System.Serializable, global::ProtoBuf.ProtoContract(Name=@"Fishery")] public partial class Fishery : global::ProtoBuf.Extensible {}
	[global::System.Serializable, global::ProtoBuf.ProtoContract(Name=@"FishInCollection")] public partial class FishInCollection : global::ProtoBuf.Extensible {}
	[global::System.Serializable, global::ProtoBuf.ProtoContract(Name=@"FishingCap")] public partial class FishingCap : global::ProtoBuf.Extensible
	{
		[global::ProtoBuf.ProtoMember(1, Name=@"caught")] public int caught { get; set; }
		[global::ProtoBuf.ProtoMember(2, Name=@"limit")] public int limit { get; set; }
		[global::ProtoBuf.ProtoMember(3, Name=@"capped")] public bool capped { get; set; }
		[global::ProtoBuf.ProtoMember(4, Name=@"timeToNext")] public int timeToNext { get; set; }
	}
	[global::System.Serializable, global::ProtoBuf.ProtoContract(Name=@"FishingDetails")] public partial class FishingDetails : global::ProtoBuf.Extensible {}
	[global::System.Serializable, global::ProtoBuf.ProtoContract(Name=@"FishInstance")] public partial class FishInstance : global::ProtoBuf.Extensible {}
	[global::System.Serializable, global::ProtoBuf.ProtoContract(Name=@"FishToChooseInfo")] public partial class FishToChooseInfo : global::ProtoBuf.Extensible {}
	[global::System.Serializable, global::ProtoBuf.ProtoContract(Name=@"ForceAssignLureToRod")] public partial class ForceAssignLureToRod : global::ProtoBuf.Extensible
	{
		[global::ProtoBuf.ProtoMember(1, Name=@"rodId")] public ulong rodId { get; set; }
		[global::ProtoBuf.ProtoMember(2, Name=@"lureId")] public string lureId { get; set; }
	}
	[global::System.Serializable, global::ProtoBuf.ProtoContract(Name=@"ForceAssignLureToRodReply")] public partial class ForceAssignLureToRodReply : global::ProtoBuf.Extensible
	{
		[global::ProtoBuf.ProtoMember(1, Name=@"success")] public bool success { get; set; }
		[global::ProtoBuf.ProtoMember(2, Name=@"rods")] public List<Rod> rods { get; } = new List<Rod>();
	}
	[global::System.Serializable, global::ProtoBuf.ProtoContract(Name=@"ForceFinishStoryQuest")] public partial class ForceFinishStoryQuest : global::ProtoBuf.Extensible {}
	[global::System.Serializable, global::ProtoBuf.ProtoContract(Name=@"ForceHproxyToken")] public partial class ForceHproxyToken : global::ProtoBuf.Extensible {}
	[global::System.Serializable, global::ProtoBuf.ProtoContract(Name=@"FreeReward")] public partial class FreeReward : global::ProtoBuf.Extensible
	{
		[global::ProtoBuf.ProtoMember(1, Name=@"amount")] public int amount { get; set; }
		[global::ProtoBuf.ProtoMember(2, Name=@"timeToNext")] public int timeToNext { get; set; }
	}
	[global::System.Serializable, global::ProtoBuf.ProtoContract(Name=@"GameCenterIdResolveRequest")] public partial class GameCenterIdResolveRequest : global::ProtoBuf.Extensible {}
	[global::System.Serializable, global::ProtoBuf.ProtoContract(Name=@"GameModelReply")] public partial class GameModelReply : global::ProtoBuf.Extensible {}
	[global::System.Serializable, global::ProtoBuf.ProtoContract(Name=@"GameModelRequest")] public partial class GameModelRequest : global::ProtoBuf.Extensible {}
	[global::System.Serializable, global::ProtoBuf.ProtoContract(Name=@"GameObject")] public partial class GameObject : global::ProtoBuf.Extensible {}
	[global::System.Serializable, global::ProtoBuf.ProtoContract(Name=@"GetClanApplicationsReply")] public partial class GetClanApplicationsReply : global::ProtoBuf.Extensible
	{
		[global::ProtoBuf.ProtoContract(Name=@"Status")] public enum Status {}
	}
	[global::System.Serializable, global::ProtoBuf.ProtoContract(Name=@"GetClanApplicationsRequest")] public partial class GetClanApplicationsRequest : global::ProtoBuf.Extensible {}
	[global::System.Serializable, global::ProtoBuf.ProtoContract(Name=@"GetClanInvitationsReply")] public partial class GetClanInvitationsReply : global::ProtoBuf.Extensible
	{
		[global::ProtoBuf.ProtoMember(1, Name=@"status")] public GetClanInvitationsReply.Status status { get; set; }
		[global::ProtoBuf.ProtoMember(2, Name=@"invitations")] public List<ClanInvitationInfo> invitations { get; } = new List<ClanInvitationInfo>();
		[global::ProtoBuf.ProtoContract(Name=@"Status")] public enum Status { Ok }
	}
	[global::System.Serializable, global::ProtoBuf.ProtoContract(Name=@"GetClanInvitationsRequest")] public partial class GetClanInvitationsRequest : global::ProtoBuf.Extensible {}
	[global::System.Serializable, global::ProtoBuf.ProtoContract(Name=@"GetClanPrestigeRankingReply")] public partial class GetClanPrestigeRankingReply : global::ProtoBuf.Extensible {}
	[global::System.Serializable, global::ProtoBuf.ProtoContract(Name=@"GetClanPrestigeRankingRequest")] public partial class GetClanPrestigeRankingRequest : global::ProtoBuf.Extensible {}
	[global::System.Serializable, global::ProtoBuf.ProtoContract(Name=@"GetClanRankingReply")] public partial class GetClanRankingReply : global::ProtoBuf.Extensible {}
	[global::System.Serializable, global::ProtoBuf.ProtoContract(Name=@"GetClanRankingRequest")] public partial class GetClanRankingRequest : global::ProtoBuf.Extensible {}
	[global::System.Serializable, global::ProtoBuf.ProtoContract(Name=@"GetClanWallRequest")] public partial class GetClanWallRequest : global::ProtoBuf.Extensible {}
	[global::System.Serializable, global::ProtoBuf.ProtoContract(Name=@"GetDuelFriendsRankingReply")] public partial class GetDuelFriendsRankingReply : global::ProtoBuf.Extensible {}
	[global::System.Serializable, global::ProtoBuf.ProtoContract(Name=@"GetDuelFriendsRankingRequest")] public partial class GetDuelFriendsRankingRequest : global::ProtoBuf.Extensible {}
	[global::System.Serializable, global::ProtoBuf.ProtoContract(Name=@"GetDuelRankingReply")] public partial class GetDuelRankingReply : global::ProtoBuf.Extensible {}
	[global::System.Serializable, global::ProtoBuf.ProtoContract(Name=@"GetDuelRankingRequest")] public partial class GetDuelRankingRequest : global::ProtoBuf.Extensible
	{
		[global::ProtoBuf.ProtoContract(Name=@"Mode")] public enum Mode {}
	}
	[global::System.Serializable, global::ProtoBuf.ProtoContract(Name=@"GetEventRankingReply")] public partial class GetEventRankingReply : global::ProtoBuf.Extensible
	{
		[global::ProtoBuf.ProtoMember(1, Name=@"eventId")] public string eventId { get; set; }
		[global::ProtoBuf.ProtoMember(2, Name=@"entries")] public List<EventRankingEntry> entries { get; } = new List<EventRankingEntry>();
		[global::ProtoBuf.ProtoMember(3, Name=@"clanRankings")] public EventClanRankings clanRankings { get; set; }
		[global::ProtoBuf.ProtoMember(4, Name=@"rewards")] public List<EventRankRewardRange> rewards { get; } = new List<EventRankRewardRange>();
	}
	[global::System.Serializable, global::ProtoBuf.ProtoContract(Name=@"GetEventRankingRequrest")] public partial class GetEventRankingRequrest : global::ProtoBuf.Extensible
	{
		[global::ProtoBuf.ProtoMember(1, Name=@"eventId")] public string eventId { get; set; }
	}
	[global::System.Serializable, global::ProtoBuf.ProtoContract(Name=@"GetEventReply")] public partial class GetEventReply : global::ProtoBuf.Extensible
	{
		[global::ProtoBuf.ProtoMember(1, Name=@"events")] public List<SingleEventInfo> events { get; } = new List<SingleEventInfo>();
	}
	[global::System.Serializable, global::ProtoBuf.ProtoContract(Name=@"GetEventsRequest")] public partial class GetEventsRequest : global::ProtoBuf.Extensible {}
	[global::System.Serializable, global::ProtoBuf.ProtoContract(Name=@"GetInitClanListForPlayerReply")] public partial class GetInitClanListForPlayerReply : global::ProtoBuf.Extensible
	{
		[global::ProtoBuf.ProtoMember(1, Name=@"clans")] public List<ClanInfo> clans { get; } = new List<ClanInfo>();
	}
	[global::System.Serializable, global::ProtoBuf.ProtoContract(Name=@"GetInitClanListForPlayerRequest")] public partial class GetInitClanListForPlayerRequest : global::ProtoBuf.Extensible {}
	[global::System.Serializable, global::ProtoBuf.ProtoContract(Name=@"GetMyClanInfoReply")] public partial class GetMyClanInfoReply : global::ProtoBuf.Extensible
	{
		[global::ProtoBuf.ProtoMember(1, Name=@"clanInfo")] public DetailedClanInfo clanInfo { get; set; }
		[global::ProtoBuf.ProtoMember(2, Name=@"timeToNextDonation")] public int timeToNextDonation { get; set; }
		[global::ProtoBuf.ProtoMember(3, Name=@"lastSeenWallOrder")] public long lastSeenWallOrder { get; set; }
	}
	[global::System.Serializable, global::ProtoBuf.ProtoContract(Name=@"GetMyClanInfoRequest")] public partial class GetMyClanInfoRequest : global::ProtoBuf.Extensible {}
	[global::System.Serializable, global::ProtoBuf.ProtoContract(Name=@"GetOptimalRodsOrderReply")] public partial class GetOptimalRodsOrderReply : global::ProtoBuf.Extensible {}
	[global::System.Serializable, global::ProtoBuf.ProtoContract(Name=@"GetOptimalRodsOrderRequest")] public partial class GetOptimalRodsOrderRequest : global::ProtoBuf.Extensible {}
	[global::System.Serializable, global::ProtoBuf.ProtoContract(Name=@"GiftCodeClaimReply")] public partial class GiftCodeClaimReply : global::ProtoBuf.Extensible
	{
		[global::ProtoBuf.ProtoMember(1, Name=@"valid")] public bool valid { get; set; }
		[global::ProtoBuf.ProtoMember(2, Name=@"rewards")] public List<ClaimableReward> rewards { get; } = new List<ClaimableReward>();
	}
	[global::System.Serializable, global::ProtoBuf.ProtoContract(Name=@"GiftCodeClaimRequest")] public partial class GiftCodeClaimRequest : global::ProtoBuf.Extensible
	{
		[global::ProtoBuf.ProtoMember(1, Name=@"code")] public string code { get; set; }
	}
	[global::System.Serializable, global::ProtoBuf.ProtoContract(Name=@"GivenClanEventReward")] public partial class GivenClanEventReward : global::ProtoBuf.Extensible
	{
		[global::ProtoBuf.ProtoMember(1, Name=@"eventId")] public string eventId { get; set; }
		[global::ProtoBuf.ProtoMember(2, Name=@"rewards")] public List<ClaimableReward> rewards { get; } = new List<ClaimableReward>();
	}
	[global::System.Serializable, global::ProtoBuf.ProtoContract(Name=@"GivenGuaranteedShortEventReward")] public partial class GivenGuaranteedShortEventReward : global::ProtoBuf.Extensible {}
	[global::System.Serializable, global::ProtoBuf.ProtoContract(Name=@"GivenRankingShortEventReward")] public partial class GivenRankingShortEventReward : global::ProtoBuf.Extensible {}
	[global::System.Serializable, global::ProtoBuf.ProtoContract(Name=@"GivenRewardMessage")] public partial class GivenRewardMessage : global::ProtoBuf.Extensible {}
	[global::System.Serializable, global::ProtoBuf.ProtoContract(Name=@"GivenShortEventReward")] public partial class GivenShortEventReward : global::ProtoBuf.Extensible
	{
		[global::ProtoBuf.ProtoMember(1, Name=@"eventId")] public string eventId { get; set; }
		[global::ProtoBuf.ProtoMember(2, Name=@"nameId")] public string nameId { get; set; }
		[global::ProtoBuf.ProtoMember(3, Name=@"guaranteed")] public List<ClaimableReward> guaranteed { get; } = new List<ClaimableReward>();
		[global::ProtoBuf.ProtoMember(4, Name=@"ranking")] public List<ClaimableReward> ranking { get; } = new List<ClaimableReward>();
		[global::ProtoBuf.ProtoMember(5, Name=@"clanRanking")] public List<ClaimableReward> clanRanking { get; } = new List<ClaimableReward>();
	}
	[global::System.Serializable, global::ProtoBuf.ProtoContract(Name=@"GooglePlayServicesIdResolveRequest")] public partial class GooglePlayServicesIdResolveRequest : global::ProtoBuf.Extensible {}
	[global::System.Serializable, global::ProtoBuf.ProtoContract(Name=@"Hello")] public partial class Hello : global::ProtoBuf.Extensible
	{
		[global::ProtoBuf.ProtoMember(1, Name=@"versionCode")] public int versionCode { get; set; }
		[global::ProtoBuf.ProtoMember(2, Name=@"osType")] public OperatingSystemType osType { get; set; }
		[global::ProtoBuf.ProtoMember(3, Name=@"needsAuthId")] public bool needsAuthId { get; set; }
	}
	[global::System.Serializable, global::ProtoBuf.ProtoContract(Name=@"HelloReply")] public partial class HelloReply : global::ProtoBuf.Extensible
	{
		[global::ProtoBuf.ProtoMember(1, Name=@"isVersionCurrent")] public bool isVersionCurrent { get; set; }
		private string _authId;
		[global::ProtoBuf.ProtoMember(2, Name=@"authId")] public string authId { get { return _authId ?? ""; } set { _authId = value; } }
		[global::System.Xml.Serialization.XmlIgnore] public bool authIdSpecified { get { return _authId != null; } set { if (value == (_authId == null)) _authId = value ? this.authId : (string)null; } }
		[global::ProtoBuf.ProtoMember(3, Name=@"isReviewVersion")] public bool isReviewVersion { get; set; }
	}
	[global::System.Serializable, global::ProtoBuf.ProtoContract(Name=@"InAppPurchaseCompletedMessage")] public partial class InAppPurchaseCompletedMessage : global::ProtoBuf.Extensible
	{
		[global::ProtoBuf.ProtoMember(1, Name=@"reward")] public ClaimableReward reward { get; set; }
		[global::ProtoBuf.ProtoContract(Name=@"Result")] public enum Result {}
	}
	[global::System.Serializable, global::ProtoBuf.ProtoContract(Name=@"InAppPurchaseInitReply")] public partial class InAppPurchaseInitReply : global::ProtoBuf.Extensible
	{
		[global::ProtoBuf.ProtoMember(1, Name=@"basicItems")] public List<string> basicItems { get; } = new List<string>();
		[global::ProtoBuf.ProtoMember(2, Name=@"allItems")] public List<string> allItems { get; } = new List<string>();
	}
	[global::System.Serializable, global::ProtoBuf.ProtoContract(Name=@"InAppPurchaseInitRequest")] public partial class InAppPurchaseInitRequest : global::ProtoBuf.Extensible
	{
		[global::ProtoBuf.ProtoMember(1, Name=@"store")] public Store store { get; set; }
	}
	[global::System.Serializable, global::ProtoBuf.ProtoContract(Name=@"InAppPurchaseVerifyReceiptReply")] public partial class InAppPurchaseVerifyReceiptReply : global::ProtoBuf.Extensible
	{
		[global::ProtoBuf.ProtoMember(1, Name=@"valid")] public bool valid { get; set; }
		[global::ProtoBuf.ProtoMember(2, Name=@"reward")] public ClaimableReward reward { get; set; }
	}
	[global::System.Serializable, global::ProtoBuf.ProtoContract(Name=@"InAppPurchaseVerifyReceiptRequest")] public partial class InAppPurchaseVerifyReceiptRequest : global::ProtoBuf.Extensible
	{
		[global::ProtoBuf.ProtoMember(1, Name=@"itemId")] public string itemId { get; set; }
		[global::ProtoBuf.ProtoMember(2, Name=@"transactionId")] public string transactionId { get; set; }
		[global::ProtoBuf.ProtoMember(3, Name=@"receipt")] public string receipt { get; set; }
		[global::ProtoBuf.ProtoMember(4, Name=@"store")] public Store store { get; set; }
	}
	[global::System.Serializable, global::ProtoBuf.ProtoContract(Name=@"InboxOpenedReply")] public partial class InboxOpenedReply : global::ProtoBuf.Extensible
	{
		[global::ProtoBuf.ProtoMember(1, Name=@"messagesToShow")] public List<string> messagesToShow { get; } = new List<string>();
	}
	[global::System.Serializable, global::ProtoBuf.ProtoContract(Name=@"InboxOpenedRequest")] public partial class InboxOpenedRequest : global::ProtoBuf.Extensible {}
	[global::System.Serializable, global::ProtoBuf.ProtoContract(Name=@"InDuelInfo")] public partial class InDuelInfo : global::ProtoBuf.Extensible
	{
		[global::ProtoBuf.ProtoMember(1, Name=@"opponent")] public PlayerGeneralInfo opponent { get; set; }
		[global::ProtoBuf.ProtoMember(2, Name=@"score")] public int score { get; set; }
		[global::ProtoBuf.ProtoMember(3, Name=@"opponentScore")] public int opponentScore { get; set; }
		[global::ProtoBuf.ProtoMember(4, Name=@"timeToEnd")] public int timeToEnd { get; set; }
		[global::ProtoBuf.ProtoMember(5, Name=@"fisheryId")] public string fisheryId { get; set; }
		[global::ProtoBuf.ProtoMember(6, Name=@"lureId")] public string lureId { get; set; }
	}
	[global::System.Serializable, global::ProtoBuf.ProtoContract(Name=@"InstantLooseReply")] public partial class InstantLooseReply : global::ProtoBuf.Extensible {}
	[global::System.Serializable, global::ProtoBuf.ProtoContract(Name=@"InstantLooseRequest")] public partial class InstantLooseRequest : global::ProtoBuf.Extensible {}
	[global::System.Serializable, global::ProtoBuf.ProtoContract(Name=@"InviteToClanReply")] public partial class InviteToClanReply : global::ProtoBuf.Extensible
	{
		[global::ProtoBuf.ProtoContract(Name=@"Status")] public enum Status {}
	}
	[global::System.Serializable, global::ProtoBuf.ProtoContract(Name=@"InviteToClanRequest")] public partial class InviteToClanRequest : global::ProtoBuf.Extensible {}
	[global::System.Serializable, global::ProtoBuf.ProtoContract(Name=@"ItemReward")] public partial class ItemReward : global::ProtoBuf.Extensible
	{
		[global::ProtoBuf.ProtoContract(Name=@"Type")] public enum Type {}
	}
	[global::System.Serializable, global::ProtoBuf.ProtoContract(Name=@"JoinClanReply")] public partial class JoinClanReply : global::ProtoBuf.Extensible
	{
		[global::ProtoBuf.ProtoContract(Name=@"Status")] public enum Status {}
	}
	[global::System.Serializable, global::ProtoBuf.ProtoContract(Name=@"JoinClanRequest")] public partial class JoinClanRequest : global::ProtoBuf.Extensible {}
	[global::System.Serializable, global::ProtoBuf.ProtoContract(Name=@"KickClanMemberReply")] public partial class KickClanMemberReply : global::ProtoBuf.Extensible
	{
		[global::ProtoBuf.ProtoMember(1, Name=@"status")] public KickClanMemberReply.Status status { get; set; }
		[global::ProtoBuf.ProtoContract(Name=@"Status")] public enum Status { Ok, NoPermission }
	}
	[global::System.Serializable, global::ProtoBuf.ProtoContract(Name=@"KickClanMemberRequest")] public partial class KickClanMemberRequest : global::ProtoBuf.Extensible
	{
		[global::ProtoBuf.ProtoMember(1, Name=@"playerId")] public string playerId { get; set; }
	}
	[global::System.Serializable, global::ProtoBuf.ProtoContract(Name=@"KickedOutFromClanMessage")] public partial class KickedOutFromClanMessage : global::ProtoBuf.Extensible
	{
		[global::ProtoBuf.ProtoMember(1, Name=@"clanName")] public string clanName { get; set; }
	}
	[global::System.Serializable, global::ProtoBuf.ProtoContract(Name=@"LeaveClanReply")] public partial class LeaveClanReply : global::ProtoBuf.Extensible
	{
		[global::ProtoBuf.ProtoMember(1, Name=@"status")] public LeaveClanReply.Status status { get; set; }
		[global::ProtoBuf.ProtoContract(Name=@"Status")] public enum Status { Ok, NotInClan }
	}
	[global::System.Serializable, global::ProtoBuf.ProtoContract(Name=@"LeaveClanRequest")] public partial class LeaveClanRequest : global::ProtoBuf.Extensible {}
	[global::System.Serializable, global::ProtoBuf.ProtoContract(Name=@"LevelUpMessage")] public partial class LevelUpMessage : global::ProtoBuf.Extensible
	{
		[global::ProtoBuf.ProtoMember(1, Name=@"level")] public int level { get; set; }
		[global::ProtoBuf.ProtoMember(2, Name=@"reward")] public ClaimableReward reward { get; set; }
	}
	[global::System.Serializable, global::ProtoBuf.ProtoContract(Name=@"LinkedAccountInfoReply")] public partial class LinkedAccountInfoReply : global::ProtoBuf.Extensible {}
	[global::System.Serializable, global::ProtoBuf.ProtoContract(Name=@"Lock")] public partial class Lock : global::ProtoBuf.Extensible {}
	[global::ProtoBuf.ProtoContract(Name=@"LockedFeatureType")] public enum LockedFeatureType { CHAMPIONSHIP }
	[global::System.Serializable, global::ProtoBuf.ProtoContract(Name=@"Lockit")] public partial class Lockit : global::ProtoBuf.Extensible
	{
		[global::ProtoBuf.ProtoMember(1, Name=@"key")] public string key { get; set; }
		[global::ProtoBuf.ProtoMember(2, Name=@"value")] public string value { get; set; }
	}
	[global::System.Serializable, global::ProtoBuf.ProtoContract(Name=@"LockitLanguage")] public partial class LockitLanguage : global::ProtoBuf.Extensible
	{
		[global::ProtoBuf.ProtoMember(1, Name=@"languageId")] public string languageId { get; set; }
		[global::ProtoBuf.ProtoMember(2, Name=@"sentences")] public List<Lockit> sentences { get; } = new List<Lockit>();
	}
	[global::System.Serializable, global::ProtoBuf.ProtoContract(Name=@"LockitModel")] public partial class LockitModel : global::ProtoBuf.Extensible
	{
		[global::ProtoBuf.ProtoMember(1, Name=@"languages")] public List<LockitLanguage> languages { get; } = new List<LockitLanguage>();
	}
	[global::System.Serializable, global::ProtoBuf.ProtoContract(Name=@"LockitReply")] public partial class LockitReply : global::ProtoBuf.Extensible {}
	[global::System.Serializable, global::ProtoBuf.ProtoContract(Name=@"LockitRequest")] public partial class LockitRequest : global::ProtoBuf.Extensible {}
	[global::System.Serializable, global::ProtoBuf.ProtoContract(Name=@"LockType")] public partial class LockType : global::ProtoBuf.Extensible {}
	[global::System.Serializable, global::ProtoBuf.ProtoContract(Name=@"LoginReply")] public partial class LoginReply : global::ProtoBuf.Extensible
	{
		[global::ProtoBuf.ProtoMember(1, Name=@"registration")] public bool registration { get; set; }
		[global::ProtoBuf.ProtoMember(2, Name=@"additionalContentSize")] public int additionalContentSize { get; set; }
		[global::ProtoBuf.ProtoMember(3, Name=@"rodo")] public NeedRodoClaimMessage rodo { get; set; }
		[global::ProtoBuf.ProtoMember(4, Name=@"model")] public byte[] model { get; set; }
		[global::ProtoBuf.ProtoMember(5, Name=@"lockits")] public List<LockitLanguage> lockits { get; } = new List<LockitLanguage>();
		[global::ProtoBuf.ProtoMember(6, Name=@"playerId")] public string playerId { get; set; }
		[global::ProtoBuf.ProtoMember(7, Name=@"playerNumber")] public long playerNumber { get; set; }
	}
	[global::System.Serializable, global::ProtoBuf.ProtoContract(Name=@"LoginRequest")] public partial class LoginRequest : global::ProtoBuf.Extensible
	{
		[global::ProtoBuf.ProtoMember(1, Name=@"authId")] public string authId { get; set; }
		[global::ProtoBuf.ProtoMember(2, Name=@"deviceInfo")] public DeviceInfo deviceInfo { get; set; }
		[global::ProtoBuf.ProtoMember(3, Name=@"osVersion")] public string osVersion { get; set; }
		[global::ProtoBuf.ProtoMember(4, Name=@"facebookUserId")] public string facebookUserId { get; set; }
		[global::ProtoBuf.ProtoMember(5, Name=@"osType")] public OperatingSystemType osType { get; set; }
		[global::ProtoBuf.ProtoMember(6, Name=@"language")] public string language { get; set; }
		[global::ProtoBuf.ProtoMember(7, Name=@"modelHash")] public string modelHash { get; set; }
		[global::ProtoBuf.ProtoMember(8, Name=@"fbAccessToken")] public string fbAccessToken { get; set; }
		[global::ProtoBuf.ProtoMember(9, Name=@"platform")] public string platform { get; set; }
		[global::ProtoBuf.ProtoMember(10, Name=@"requestLockits")] public bool requestLockits { get; set; }
		[global::ProtoBuf.ProtoMember(11, Name=@"lockitHash")] public string lockitHash { get; set; }
		[global::ProtoBuf.ProtoMember(12, Name=@"defaultLockitHash")] public string defaultLockitHash { get; set; }
		[global::ProtoBuf.ProtoMember(13, Name=@"appLinkData")] public List<AppLinkData> appLinkData { get; } = new List<AppLinkData>();
	}
	[global::System.Serializable, global::ProtoBuf.ProtoContract(Name=@"Lure")] public partial class Lure : global::ProtoBuf.Extensible
	{
		[global::ProtoBuf.ProtoMember(1, Name=@"cap")] public FishingCap cap { get; set; }
		[global::ProtoBuf.ProtoMember(2, Name=@"id")] public string id { get; set; }
		[global::ProtoBuf.ProtoMember(3, Name=@"amount")] public int amount { get; set; }
	}
	[global::System.Serializable, global::ProtoBuf.ProtoContract(Name=@"LureFromBooster")] public partial class LureFromBooster : global::ProtoBuf.Extensible {}
	[global::System.Serializable, global::ProtoBuf.ProtoContract(Name=@"MapField")] public partial class MapField : global::ProtoBuf.Extensible {}
	[global::System.Serializable, global::ProtoBuf.ProtoContract(Name=@"MarkClanWallMessageSeenReply")] public partial class MarkClanWallMessageSeenReply : global::ProtoBuf.Extensible {}
	[global::System.Serializable, global::ProtoBuf.ProtoContract(Name=@"MarkClanWallMessageSeenRequest")] public partial class MarkClanWallMessageSeenRequest : global::ProtoBuf.Extensible
	{
		[global::ProtoBuf.ProtoMember(1, Name=@"order")] public long order { get; set; }
	}
	[global::System.Serializable, global::ProtoBuf.ProtoContract(Name=@"MarkLureAsSeenReply")] public partial class MarkLureAsSeenReply : global::ProtoBuf.Extensible {}
	[global::System.Serializable, global::ProtoBuf.ProtoContract(Name=@"MarkLureAsSeenRequest")] public partial class MarkLureAsSeenRequest : global::ProtoBuf.Extensible {}
	[global::System.Serializable, global::ProtoBuf.ProtoContract(Name=@"MarkRodAsSeenReply")] public partial class MarkRodAsSeenReply : global::ProtoBuf.Extensible {}
	[global::System.Serializable, global::ProtoBuf.ProtoContract(Name=@"MarkRodAsSeenRequest")] public partial class MarkRodAsSeenRequest : global::ProtoBuf.Extensible
	{
		[global::ProtoBuf.ProtoMember(1, Name=@"rodId")] public ulong rodId { get; set; }
	}
	[global::System.Serializable, global::ProtoBuf.ProtoContract(Name=@"MarkSeenWindowIntroductionReply")] public partial class MarkSeenWindowIntroductionReply : global::ProtoBuf.Extensible {}
	[global::System.Serializable, global::ProtoBuf.ProtoContract(Name=@"MarkSeenWindowIntroductionRequest")] public partial class MarkSeenWindowIntroductionRequest : global::ProtoBuf.Extensible {}
	[global::System.Serializable, global::ProtoBuf.ProtoContract(Name=@"MultiMessageReply")] public partial class MultiMessageReply : global::ProtoBuf.Extensible {}
	[global::System.Serializable, global::ProtoBuf.ProtoContract(Name=@"MultiMessageRequest")] public partial class MultiMessageRequest : global::ProtoBuf.Extensible {}
	[global::System.Serializable, global::ProtoBuf.ProtoContract(Name=@"MyProfileReply")] public partial class MyProfileReply : global::ProtoBuf.Extensible
	{
		[global::ProtoBuf.ProtoMember(1, Name=@"playerInfo")] public PlayerInfo playerInfo { get; set; }
		[global::ProtoBuf.ProtoMember(2, Name=@"CurrentChampionshipInfo")] public CurrentChampionshipInfo CurrentChampionshipInfo { get; set; }
	}
	[global::System.Serializable, global::ProtoBuf.ProtoContract(Name=@"MyProfileRequest")] public partial class MyProfileRequest : global::ProtoBuf.Extensible {}
	[global::System.Serializable, global::ProtoBuf.ProtoContract(Name=@"NameChangePossibilityUpdate")] public partial class NameChangePossibilityUpdate : global::ProtoBuf.Extensible {}
	[global::System.Serializable, global::ProtoBuf.ProtoContract(Name=@"NameChangeReply")] public partial class NameChangeReply : global::ProtoBuf.Extensible
	{
		[global::ProtoBuf.ProtoMember(1, Name=@"accepted")] public bool accepted { get; set; }
	}
	[global::System.Serializable, global::ProtoBuf.ProtoContract(Name=@"NameChangeRequest")] public partial class NameChangeRequest : global::ProtoBuf.Extensible
	{
		[global::ProtoBuf.ProtoMember(1, Name=@"name")] public string name { get; set; }
	}
	[global::System.Serializable, global::ProtoBuf.ProtoContract(Name=@"NeedRodoClaimMessage")] public partial class NeedRodoClaimMessage : global::ProtoBuf.Extensible {}
	[global::System.Serializable, global::ProtoBuf.ProtoContract(Name=@"ZenvalorLoginCheckRequest")] public partial class ZenvalorLoginCheckRequest : global::ProtoBuf.Extensible
	{
		[global::ProtoBuf.ProtoMember(1, Name=@"user")] public ZenvalorUser user { get; set; }
		[global::ProtoBuf.ProtoMember(2, Name=@"platform")] public ZenvalorLoginCheckRequest.Platform platform { get; set; }
		[global::ProtoBuf.ProtoMember(3, Name=@"authId")] public string authId { get; set; }
		[global::ProtoBuf.ProtoContract(Name=@"Platform")] public enum Platform { DEBUG, NUSDK, NPSDK }
	}
	[global::System.Serializable, global::ProtoBuf.ProtoContract(Name=@"ZenvalorServiceIdResolveRequest")] public partial class ZenvalorServiceIdResolveRequest : global::ProtoBuf.Extensible {}
	[global::System.Serializable, global::ProtoBuf.ProtoContract(Name=@"ZenvalorStoreProductInfo")] public partial class ZenvalorStoreProductInfo : global::ProtoBuf.Extensible {}
	[global::System.Serializable, global::ProtoBuf.ProtoContract(Name=@"ZenvalorUser")] public partial class ZenvalorUser : global::ProtoBuf.Extensible
	{
		[global::ProtoBuf.ProtoMember(1, Name=@"id")] public long id { get; set; }
		[global::ProtoBuf.ProtoMember(2, Name=@"channelId")] public string channelId { get; set; }
		[global::ProtoBuf.ProtoMember(3, Name=@"channelUserId")] public string channelUserId { get; set; }
		[global::ProtoBuf.ProtoMember(4, Name=@"productCode")] public string productCode { get; set; }
		[global::ProtoBuf.ProtoMember(5, Name=@"token")] public string token { get; set; }
		[global::ProtoBuf.ProtoMember(6, Name=@"userName")] public string userName { get; set; }
	}
	[global::System.Serializable, global::ProtoBuf.ProtoContract(Name=@"NewContentNotificationMessage")] public partial class NewContentNotificationMessage : global::ProtoBuf.Extensible
	{
		[global::ProtoBuf.ProtoMember(1, Name=@"isRestartForced")] public bool isRestartForced { get; set; }
	}
	[global::System.Serializable, global::ProtoBuf.ProtoContract(Name=@"OfferedBundle")] public partial class OfferedBundle : global::ProtoBuf.Extensible
	{
		[global::ProtoBuf.ProtoMember(1, Name=@"id")] public string id { get; set; }
		[global::ProtoBuf.ProtoMember(2, Name=@"bundleId")] public string bundleId { get; set; }
		[global::ProtoBuf.ProtoMember(3, Name=@"type")] public OfferedBundle.Type type { get; set; }
		[global::ProtoBuf.ProtoMember(4, Name=@"bought")] public bool bought { get; set; }
		[global::ProtoBuf.ProtoContract(Name=@"Type")] public enum Type { OFFERPACK, CHALLENGE, DAILY_DEAL }
	}
	[global::System.Serializable, global::ProtoBuf.ProtoContract(Name=@"OneSignalIdSubmit")] public partial class OneSignalIdSubmit : global::ProtoBuf.Extensible {}
	[global::System.Serializable, global::ProtoBuf.ProtoContract(Name=@"OneSignalIdSubmitReply")] public partial class OneSignalIdSubmitReply : global::ProtoBuf.Extensible {}
	[global::System.Serializable, global::ProtoBuf.ProtoContract(Name=@"OneSignalTag")] public partial class OneSignalTag : global::ProtoBuf.Extensible {}
	[global::System.Serializable, global::ProtoBuf.ProtoContract(Name=@"OpenClanChestReply")] public partial class OpenClanChestReply : global::ProtoBuf.Extensible
	{
		[global::ProtoBuf.ProtoMember(1, Name=@"status")] public OpenClanChestReply.Status status { get; set; }
		[global::ProtoBuf.ProtoMember(2, Name=@"reward")] public ClaimableReward reward { get; set; }
		[global::ProtoBuf.ProtoContract(Name=@"Status")] public enum Status { Ok, NotAvailable }
	}
	[global::System.Serializable, global::ProtoBuf.ProtoContract(Name=@"OpenClanChestRequest")] public partial class OpenClanChestRequest : global::ProtoBuf.Extensible {}
	[global::System.Serializable, global::ProtoBuf.ProtoContract(Name=@"OpeningTimedBoosterInfo")] public partial class OpeningTimedBoosterInfo : global::ProtoBuf.Extensible {}
	[global::ProtoBuf.ProtoContract(Name=@"OperatingSystemType")] public enum OperatingSystemType { Editor, Android, iOS, Bazaar, ZenvalorAndroid, ZenvalorIOS }
	[global::System.Serializable, global::ProtoBuf.ProtoContract(Name=@"OpponentFoundMessage")] public partial class OpponentFoundMessage : global::ProtoBuf.Extensible
	{
		[global::ProtoBuf.ProtoMember(1, Name=@"opponent")] public PlayerGeneralInfo opponent { get; set; }
	}
	[global::System.Serializable, global::ProtoBuf.ProtoContract(Name=@"ParametrizedTranslation")] public partial class ParametrizedTranslation : global::ProtoBuf.Extensible {}
	[global::System.Serializable, global::ProtoBuf.ProtoContract(Name=@"ParametrizedTranslationParameter")] public partial class ParametrizedTranslationParameter : global::ProtoBuf.Extensible {}
	[global::System.Serializable, global::ProtoBuf.ProtoContract(Name=@"PerkEffect")] public partial class PerkEffect : global::ProtoBuf.Extensible {}
	[global::System.Serializable, global::ProtoBuf.ProtoContract(Name=@"PerkInSlot")] public partial class PerkInSlot : global::ProtoBuf.Extensible {}
	[global::System.Serializable, global::ProtoBuf.ProtoContract(Name=@"PerkSlot")] public partial class PerkSlot : global::ProtoBuf.Extensible
	{
		[global::ProtoBuf.ProtoMember(1, Name=@"perkId")] public string perkId { get; set; }
		[global::ProtoBuf.ProtoMember(2, Name=@"isNew")] public bool isNew { get; set; }
	}
	[global::System.Serializable, global::ProtoBuf.ProtoContract(Name=@"PlayerGeneralInfo")] public partial class PlayerGeneralInfo : global::ProtoBuf.Extensible
	{
		[global::ProtoBuf.ProtoMember(1, Name=@"id")] public string id { get; set; }
		[global::ProtoBuf.ProtoMember(2, Name=@"name")] public string name { get; set; }
		[global::ProtoBuf.ProtoMember(3, Name=@"level")] public int level { get; set; }
		[global::ProtoBuf.ProtoMember(4, Name=@"throphies")] public int throphies { get; set; }
		[global::ProtoBuf.ProtoMember(5, Name=@"country")] public string country { get; set; }
		[global::ProtoBuf.ProtoMember(6, Name=@"facebookUserId")] public string facebookUserId { get; set; }
		[global::ProtoBuf.ProtoMember(7, Name=@"clanName")] public string clanName { get; set; }
	}
	[global::System.Serializable, global::ProtoBuf.ProtoContract(Name=@"PlayerInfo")] public partial class PlayerInfo : global::ProtoBuf.Extensible
	{
		[global::ProtoBuf.ProtoMember(1, Name=@"availableRewardedAds")] public List<string> availableRewardedAds { get; } = new List<string>();
		[global::ProtoBuf.ProtoMember(2, Name=@"rewardedAdsEnabled")] public bool rewardedAdsEnabled { get; set; }
		[global::ProtoBuf.ProtoMember(3, Name=@"storyQuests")] public List<Quest> storyQuests { get; } = new List<Quest>();
		[global::ProtoBuf.ProtoMember(4, Name=@"achievementQuest")] public List<Quest> achievementQuest { get; } = new List<Quest>();
		[global::ProtoBuf.ProtoMember(5, Name=@"offerPacksInfos")] public List<string> offerPacksInfos { get; } = new List<string>();
		[global::ProtoBuf.ProtoMember(6, Name=@"offeredBundles")] public List<OfferedBundle> offeredBundles { get; } = new List<OfferedBundle>();
		[global::ProtoBuf.ProtoMember(7, Name=@"duelBoosterInfo")] public DuelBoosterInfo duelBoosterInfo { get; set; }
		[global::ProtoBuf.ProtoMember(8, Name=@"currentFisheryId")] public string currentFisheryId { get; set; }
		[global::ProtoBuf.ProtoMember(9, Name=@"claimableFishCollections")] public int claimableFishCollections { get; set; }
		[global::ProtoBuf.ProtoMember(10, Name=@"claimableAchievements")] public int claimableAchievements { get; set; }
		[global::ProtoBuf.ProtoMember(11, Name=@"timedBoosterInfo")] public TimedBoosterInfo timedBoosterInfo { get; set; }
		[global::ProtoBuf.ProtoMember(12, Name=@"tutorial")] public Tutorial tutorial { get; set; }
		[global::ProtoBuf.ProtoMember(13, Name=@"generalInfo")] public PlayerGeneralInfo generalInfo { get; set; }
		[global::ProtoBuf.ProtoMember(14, Name=@"backpack")] public Backpack backpack { get; set; }
		[global::ProtoBuf.ProtoMember(15, Name=@"equipment")] public Equipment equipment { get; set; }
		[global::ProtoBuf.ProtoMember(16, Name=@"caughtFishAmount")] public int caughtFishAmount { get; set; }
		[global::ProtoBuf.ProtoMember(17, Name=@"minigameComboRecord")] public int minigameComboRecord { get; set; }
		[global::ProtoBuf.ProtoMember(18, Name=@"vipLevel")] public int vipLevel { get; set; }
		[global::ProtoBuf.ProtoMember(19, Name=@"zendeskTag")] public string zendeskTag { get; set; }
		[global::ProtoBuf.ProtoMember(20, Name=@"unreadInboxMessages")] public int unreadInboxMessages { get; set; }
		[global::ProtoBuf.ProtoMember(21, Name=@"newClanInvites")] public int newClanInvites { get; set; }
		[global::ProtoBuf.ProtoMember(22, Name=@"freeReward")] public FreeReward freeReward { get; set; }
	}
	[global::System.Serializable, global::ProtoBuf.ProtoContract(Name=@"PlayerLastActivityInfo")] public partial class PlayerLastActivityInfo : global::ProtoBuf.Extensible {}
	[global::System.Serializable, global::ProtoBuf.ProtoContract(Name=@"PlayerProfileReply")] public partial class PlayerProfileReply : global::ProtoBuf.Extensible
	{
		[global::ProtoBuf.ProtoMember(1, Name=@"playerInfo")] public PlayerInfo playerInfo { get; set; }
	}
	[global::System.Serializable, global::ProtoBuf.ProtoContract(Name=@"PlayerProfileRequest")] public partial class PlayerProfileRequest : global::ProtoBuf.Extensible
	{
		[global::ProtoBuf.ProtoMember(1, Name=@"playerId")] public string playerId { get; set; }
	}
	[global::System.Serializable, global::ProtoBuf.ProtoContract(Name=@"Price")] public partial class Price : global::ProtoBuf.Extensible {}
	[global::System.Serializable, global::ProtoBuf.ProtoContract(Name=@"PurchaseOfferedBundle")] public partial class PurchaseOfferedBundle : global::ProtoBuf.Extensible {}
	[global::System.Serializable, global::ProtoBuf.ProtoContract(Name=@"PurchaseOfferedBundleReply")] public partial class PurchaseOfferedBundleReply : global::ProtoBuf.Extensible {}
	[global::System.Serializable, global::ProtoBuf.ProtoContract(Name=@"PurchaseWaitingForClaimReply")] public partial class PurchaseWaitingForClaimReply : global::ProtoBuf.Extensible {}
	[global::System.Serializable, global::ProtoBuf.ProtoContract(Name=@"Quest")] public partial class Quest : global::ProtoBuf.Extensible
	{
		[global::ProtoBuf.ProtoMember(1, Name=@"id")] public string id { get; set; }
		[global::ProtoBuf.ProtoMember(2, Name=@"progress")] public int progress { get; set; }
		[global::ProtoBuf.ProtoMember(3, Name=@"completed")] public bool completed { get; set; }
		[global::ProtoBuf.ProtoContract(Name=@"Type")] public enum Type { STORY, ACHIEVEMENT }
	}
	[global::System.Serializable, global::ProtoBuf.ProtoContract(Name=@"QuestCompletedMessage")] public partial class QuestCompletedMessage : global::ProtoBuf.Extensible
	{
		[global::ProtoBuf.ProtoMember(1, Name=@"questId")] public string questId { get; set; }
		[global::ProtoBuf.ProtoMember(2, Name=@"questType")] public Quest.Type questType { get; set; }
		[global::ProtoBuf.ProtoMember(3, Name=@"reward")] public ClaimableReward reward { get; set; }
	}
	[global::System.Serializable, global::ProtoBuf.ProtoContract(Name=@"RandomLuresReward")] public partial class RandomLuresReward : global::ProtoBuf.Extensible {}
	[global::System.Serializable, global::ProtoBuf.ProtoContract(Name=@"RateUsMessage")] public partial class RateUsMessage : global::ProtoBuf.Extensible {}
	[global::System.Serializable, global::ProtoBuf.ProtoContract(Name=@"RateUsReply")] public partial class RateUsReply : global::ProtoBuf.Extensible
	{
		[global::ProtoBuf.ProtoMember(1, Name=@"reward")] public ClaimableReward reward { get; set; }
	}
	[global::System.Serializable, global::ProtoBuf.ProtoContract(Name=@"RateUsRequest")] public partial class RateUsRequest : global::ProtoBuf.Extensible
	{
		[global::ProtoBuf.ProtoMember(1, Name=@"fiveStars")] public bool fiveStars { get; set; }
		[global::ProtoBuf.ProtoMember(2, Name=@"comment")] public string comment { get; set; }
	}
	[global::System.Serializable, global::ProtoBuf.ProtoContract(Name=@"RedrawRodPropertyReply")] public partial class RedrawRodPropertyReply : global::ProtoBuf.Extensible
	{
		[global::ProtoBuf.ProtoMember(1, Name=@"success")] public bool success { get; set; }
		[global::ProtoBuf.ProtoMember(2, Name=@"notEnoughResources")] public bool notEnoughResources { get; set; }
		[global::ProtoBuf.ProtoMember(3, Name=@"value")] public float value { get; set; }
	}
	[global::System.Serializable, global::ProtoBuf.ProtoContract(Name=@"RedrawRodPropertyRequest")] public partial class RedrawRodPropertyRequest : global::ProtoBuf.Extensible
	{
		[global::ProtoBuf.ProtoMember(1, Name=@"rodId")] public ulong rodId { get; set; }
		[global::ProtoBuf.ProtoMember(2, Name=@"propertyId")] public string propertyId { get; set; }
		[global::ProtoBuf.ProtoMember(3, Name=@"price")] public int price { get; set; }
	}
	[global::System.Serializable, global::ProtoBuf.ProtoContract(Name=@"RefreshReply")] public partial class RefreshReply : global::ProtoBuf.Extensible {}
	[global::System.Serializable, global::ProtoBuf.ProtoContract(Name=@"RefreshRequest")] public partial class RefreshRequest : global::ProtoBuf.Extensible {}
	[global::System.Serializable, global::ProtoBuf.ProtoContract(Name=@"RemovedFromQueueMessage")] public partial class RemovedFromQueueMessage : global::ProtoBuf.Extensible {}
	[global::System.Serializable, global::ProtoBuf.ProtoContract(Name=@"ReportLoadingTimeReply")] public partial class ReportLoadingTimeReply : global::ProtoBuf.Extensible {}
	[global::System.Serializable, global::ProtoBuf.ProtoContract(Name=@"ReportLoadingTimeRequest")] public partial class ReportLoadingTimeRequest : global::ProtoBuf.Extensible
	{
		[global::ProtoBuf.ProtoMember(1, Name=@"timeInMsc")] public int timeInMsc { get; set; }
	}
	[global::System.Serializable, global::ProtoBuf.ProtoContract(Name=@"RequestAppsflyerEvents")] public partial class RequestAppsflyerEvents : global::ProtoBuf.Extensible {}
	[global::System.Serializable, global::ProtoBuf.ProtoContract(Name=@"Resource")] public partial class Resource : global::ProtoBuf.Extensible
	{
		[global::ProtoBuf.ProtoMember(1, Name=@"type")] public Content.ResourceTypeEnumProto type { get; set; }
		[global::ProtoBuf.ProtoMember(2, Name=@"amount")] public int amount { get; set; }
	}
	[global::System.Serializable, global::ProtoBuf.ProtoContract(Name=@"ResourceReward")] public partial class ResourceReward : global::ProtoBuf.Extensible {}
	[global::System.Serializable, global::ProtoBuf.ProtoContract(Name=@"ResourceType")] public partial class ResourceType : global::ProtoBuf.Extensible {}
	[global::System.Serializable, global::ProtoBuf.ProtoContract(Name=@"RestartFishingRequest")] public partial class RestartFishingRequest : global::ProtoBuf.Extensible
	{
		[global::ProtoBuf.ProtoMember(1, Name=@"resourceType")] public Content.ResourceTypeEnumProto resourceType { get; set; }
	}
	[global::System.Serializable, global::ProtoBuf.ProtoContract(Name=@"RewardedAdPlacementCheckReply")] public partial class RewardedAdPlacementCheckReply : global::ProtoBuf.Extensible {}
	[global::System.Serializable, global::ProtoBuf.ProtoContract(Name=@"RewardedAdPlacementCheckRequest")] public partial class RewardedAdPlacementCheckRequest : global::ProtoBuf.Extensible
	{
		[global::ProtoBuf.ProtoMember(1, Name=@"placementId")] public string placementId { get; set; }
		[global::ProtoBuf.ProtoMember(2, Name=@"placementStatus")] public RewardedAdPlacementCheckRequest.PlacementStatus placementStatus { get; set; }
		[global::ProtoBuf.ProtoContract(Name=@"PlacementStatus")] public enum PlacementStatus { Available, AdUnavailable, LimitReached, Disabled }
	}
	[global::System.Serializable, global::ProtoBuf.ProtoContract(Name=@"RewardedAdShowAttemptReply")] public partial class RewardedAdShowAttemptReply : global::ProtoBuf.Extensible {}
	[global::System.Serializable, global::ProtoBuf.ProtoContract(Name=@"RewardedAdShowAttemptRequest")] public partial class RewardedAdShowAttemptRequest : global::ProtoBuf.Extensible
	{
		[global::ProtoBuf.ProtoMember(1, Name=@"placementId")] public string placementId { get; set; }
	}
	[global::System.Serializable, global::ProtoBuf.ProtoContract(Name=@"RewardedAdShowResultReply")] public partial class RewardedAdShowResultReply : global::ProtoBuf.Extensible {}
	[global::System.Serializable, global::ProtoBuf.ProtoContract(Name=@"RewardedAdShowResultRequest")] public partial class RewardedAdShowResultRequest : global::ProtoBuf.Extensible
	{
		[global::ProtoBuf.ProtoMember(1, Name=@"placementId")] public string placementId { get; set; }
		[global::ProtoBuf.ProtoMember(2, Name=@"adShowResult")] public RewardedAdShowResultRequest.AdShowResult adShowResult { get; set; }
		[global::ProtoBuf.ProtoContract(Name=@"AdShowResult")] public enum AdShowResult { Timeout, Interrupted, Failed, Complete, Incomplete }
	}
	[global::System.Serializable, global::ProtoBuf.ProtoContract(Name=@"Rod")] public partial class Rod : global::ProtoBuf.Extensible
	{
		[global::ProtoBuf.ProtoMember(1, Name=@"contentId")] public string contentId { get; set; }
		[global::ProtoBuf.ProtoMember(2, Name=@"instanceId")] public ulong instanceId { get; set; }
		[global::ProtoBuf.ProtoMember(3, Name=@"level")] public uint level { get; set; }
		[global::ProtoBuf.ProtoMember(4, Name=@"properties")] public List<RodProperty> properties { get; } = new List<RodProperty>();
		[global::ProtoBuf.ProtoMember(5, Name=@"assignedLures")] public List<string> assignedLures { get; } = new List<string>();
		[global::ProtoBuf.ProtoMember(6, Name=@"isNew")] public bool isNew { get; set; }
		[global::ProtoBuf.ProtoMember(7, Name=@"forcedLures")] public List<string> forcedLures { get; } = new List<string>();
	}
	[global::System.Serializable, global::ProtoBuf.ProtoContract(Name=@"RodInfo")] public partial class RodInfo : global::ProtoBuf.Extensible
	{
		[global::ProtoBuf.ProtoMember(1, Name=@"contentId")] public string contentId { get; set; }
		[global::ProtoBuf.ProtoMember(2, Name=@"level")] public uint level { get; set; }
		[global::ProtoBuf.ProtoMember(3, Name=@"properties")] public List<RodProperty> properties { get; } = new List<RodProperty>();
	}
	[global::System.Serializable, global::ProtoBuf.ProtoContract(Name=@"RodProperty")] public partial class RodProperty : global::ProtoBuf.Extensible
	{
		[global::ProtoBuf.ProtoMember(1, Name=@"id")] public string id { get; set; }
		[global::ProtoBuf.ProtoMember(2, Name=@"value")] public float value { get; set; }
	}
	[global::System.Serializable, global::ProtoBuf.ProtoContract(Name=@"SearchForClanReply")] public partial class SearchForClanReply : global::ProtoBuf.Extensible
	{
		[global::ProtoBuf.ProtoMember(1, Name=@"clans")] public List<ClanInfo> clans { get; } = new List<ClanInfo>();
	}
	[global::System.Serializable, global::ProtoBuf.ProtoContract(Name=@"SearchForClanRequest")] public partial class SearchForClanRequest : global::ProtoBuf.Extensible
	{
		[global::ProtoBuf.ProtoMember(1, Name=@"name")] public string name { get; set; }
		[global::ProtoBuf.ProtoMember(2, Name=@"country")] public string country { get; set; }
		private ClanType? _type;
		[global::ProtoBuf.ProtoMember(3, Name=@"type")] public ClanType type { get { return _type ?? default(ClanType); } set { _type = value; } }
		[global::System.Xml.Serialization.XmlIgnore] public bool typeSpecified { get { return _type != null; } set { if (value == (_type == null)) _type = value ? this.type : (ClanType?)null; } }
		[global::ProtoBuf.ProtoMember(4, Name=@"requiredTrophies")] public int requiredTrophies { get; set; }
	}
	[global::System.Serializable, global::ProtoBuf.ProtoContract(Name=@"SelectDuelFishMessage")] public partial class SelectDuelFishMessage : global::ProtoBuf.Extensible
	{
		[global::ProtoBuf.ProtoMember(1, Name=@"fish")] public List<DuelSelectFishInfo> fish { get; } = new List<DuelSelectFishInfo>();
		[global::ProtoBuf.ProtoMember(2, Name=@"timeToChoose")] public int timeToChoose { get; set; }
	}
	[global::System.Serializable, global::ProtoBuf.ProtoContract(Name=@"SelectDuelFishReply")] public partial class SelectDuelFishReply : global::ProtoBuf.Extensible {}
	[global::System.Serializable, global::ProtoBuf.ProtoContract(Name=@"SelectDuelFishRequest")] public partial class SelectDuelFishRequest : global::ProtoBuf.Extensible
	{
		[global::ProtoBuf.ProtoMember(1, Name=@"fishId")] public string fishId { get; set; }
		[global::ProtoBuf.ProtoMember(2, Name=@"slotId")] public uint slotId { get; set; }
	}
	[global::System.Serializable, global::ProtoBuf.ProtoContract(Name=@"SellLureReply")] public partial class SellLureReply : global::ProtoBuf.Extensible {}
	[global::System.Serializable, global::ProtoBuf.ProtoContract(Name=@"SellLureRequest")] public partial class SellLureRequest : global::ProtoBuf.Extensible {}
	[global::System.Serializable, global::ProtoBuf.ProtoContract(Name=@"SendClanChatReply")] public partial class SendClanChatReply : global::ProtoBuf.Extensible {}
	[global::System.Serializable, global::ProtoBuf.ProtoContract(Name=@"SendClanChatRequest")] public partial class SendClanChatRequest : global::ProtoBuf.Extensible
	{
		[global::ProtoBuf.ProtoMember(1, Name=@"text")] public string text { get; set; }
	}
	[global::System.Serializable, global::ProtoBuf.ProtoContract(Name=@"SendClanDonationReply")] public partial class SendClanDonationReply : global::ProtoBuf.Extensible
	{
		[global::ProtoBuf.ProtoMember(1, Name=@"success")] public bool success { get; set; }
		[global::ProtoBuf.ProtoMember(2, Name=@"reward")] public ClaimableReward reward { get; set; }
	}
	[global::System.Serializable, global::ProtoBuf.ProtoContract(Name=@"SendClanDonationRequest")] public partial class SendClanDonationRequest : global::ProtoBuf.Extensible
	{
		[global::ProtoBuf.ProtoMember(1, Name=@"requestId")] public long requestId { get; set; }
	}
	[global::System.Serializable, global::ProtoBuf.ProtoContract(Name=@"SendDuelChatReply")] public partial class SendDuelChatReply : global::ProtoBuf.Extensible {}
	[global::System.Serializable, global::ProtoBuf.ProtoContract(Name=@"SendDuelChatRequest")] public partial class SendDuelChatRequest : global::ProtoBuf.Extensible
	{
		[global::ProtoBuf.ProtoMember(1, Name=@"chatId")] public string chatId { get; set; }
	}
	[global::System.Serializable, global::ProtoBuf.ProtoContract(Name=@"SendDuelResultToClanWallReply")] public partial class SendDuelResultToClanWallReply : global::ProtoBuf.Extensible {}
	[global::System.Serializable, global::ProtoBuf.ProtoContract(Name=@"SendDuelResultToClanWallRequest")] public partial class SendDuelResultToClanWallRequest : global::ProtoBuf.Extensible {}
	[global::System.Serializable, global::ProtoBuf.ProtoContract(Name=@"SerializedMessage")] public partial class SerializedMessage : global::ProtoBuf.Extensible
	{
		[global::ProtoBuf.ProtoMember(1, Name=@"type")] public int type { get; set; }
		[global::ProtoBuf.ProtoMember(2, Name=@"data")] public byte[] data { get; set; }
	}
	[global::System.Serializable, global::ProtoBuf.ProtoContract(Name=@"ServerError")] public partial class ServerError : global::ProtoBuf.Extensible {}
	[global::System.Serializable, global::ProtoBuf.ProtoContract(Name=@"ServerShutdownReply")] public partial class ServerShutdownReply : global::ProtoBuf.Extensible {}
	[global::System.Serializable, global::ProtoBuf.ProtoContract(Name=@"SessionSupersededReply")] public partial class SessionSupersededReply : global::ProtoBuf.Extensible {}
	[global::System.Serializable, global::ProtoBuf.ProtoContract(Name=@"SetDifficultyReply")] public partial class SetDifficultyReply : global::ProtoBuf.Extensible {}
	[global::System.Serializable, global::ProtoBuf.ProtoContract(Name=@"SetDifficultyRequest")] public partial class SetDifficultyRequest : global::ProtoBuf.Extensible {}
	[global::System.Serializable, global::ProtoBuf.ProtoContract(Name=@"SetInstantFishing")] public partial class SetInstantFishing : global::ProtoBuf.Extensible {}
	[global::System.Serializable, global::ProtoBuf.ProtoContract(Name=@"SetLoseStreakRequest")] public partial class SetLoseStreakRequest : global::ProtoBuf.Extensible {}
	[global::System.Serializable, global::ProtoBuf.ProtoContract(Name=@"ShopAdditionalItemsGroupMessage")] public partial class ShopAdditionalItemsGroupMessage : global::ProtoBuf.Extensible {}
	[global::System.Serializable, global::ProtoBuf.ProtoContract(Name=@"ShopAdditionalItemsMessage")] public partial class ShopAdditionalItemsMessage : global::ProtoBuf.Extensible {}
	[global::System.Serializable, global::ProtoBuf.ProtoContract(Name=@"ShopEnterRequest")] public partial class ShopEnterRequest : global::ProtoBuf.Extensible
	{
		[global::ProtoBuf.ProtoMember(1, Name=@"source")] public ShopEnterRequest.EnterSource source { get; set; }
		[global::ProtoBuf.ProtoContract(Name=@"EnterSource")] public enum EnterSource { CHALLENGE, MAINSCREEN, SHOP, BUFF, DUEL_BUFF, RESTART_FISHING, INSTANT_OPEN_TIMED_BOOSTER }
		[global::ProtoBuf.ProtoContract(Name=@"Resource")] public enum Resource {}
	}
	[global::System.Serializable, global::ProtoBuf.ProtoContract(Name=@"ShopItem")] public partial class ShopItem : global::ProtoBuf.Extensible {}
	[global::System.Serializable, global::ProtoBuf.ProtoContract(Name=@"ShortEventRewardsMessage")] public partial class ShortEventRewardsMessage : global::ProtoBuf.Extensible
	{
		[global::ProtoBuf.ProtoMember(1, Name=@"rewards")] public List<GivenShortEventReward> rewards { get; } = new List<GivenShortEventReward>();
	}
	[global::System.Serializable, global::ProtoBuf.ProtoContract(Name=@"ShowPlayerChangesMessage")] public partial class ShowPlayerChangesMessage : global::ProtoBuf.Extensible
	{
		[global::ProtoBuf.ProtoMember(1, Name=@"gearLevel")] public int gearLevel { get; set; }
		[global::ProtoBuf.ProtoMember(2, Name=@"reward")] public ClaimableReward reward { get; set; }
	}
	[global::System.Serializable, global::ProtoBuf.ProtoContract(Name=@"ShuffledPerk")] public partial class ShuffledPerk : global::ProtoBuf.Extensible
	{
		[global::ProtoBuf.ProtoMember(1, Name=@"perkId")] public string perkId { get; set; }
	}
	[global::System.Serializable, global::ProtoBuf.ProtoContract(Name=@"ShuffleExtendedGearPerkReply")] public partial class ShuffleExtendedGearPerkReply : global::ProtoBuf.Extensible
	{
		[global::ProtoBuf.ProtoMember(1, Name=@"success")] public bool success { get; set; }
		[global::ProtoBuf.ProtoMember(2, Name=@"perks")] public List<ShuffledPerk> perks { get; } = new List<ShuffledPerk>();
	}
	[global::System.Serializable, global::ProtoBuf.ProtoContract(Name=@"ShuffleExtendedGearPerkRequest")] public partial class ShuffleExtendedGearPerkRequest : global::ProtoBuf.Extensible
	{
		[global::ProtoBuf.ProtoMember(1, Name=@"extendedGearId")] public string extendedGearId { get; set; }
		[global::ProtoBuf.ProtoMember(2, Name=@"slot")] public int slot { get; set; }
	}
	[global::System.Serializable, global::ProtoBuf.ProtoContract(Name=@"SingleEventInfo")] public partial class SingleEventInfo : global::ProtoBuf.Extensible
	{
		[global::ProtoBuf.ProtoMember(1, Name=@"eventId")] public string eventId { get; set; }
		[global::ProtoBuf.ProtoMember(2, Name=@"nameId")] public string nameId { get; set; }
		[global::ProtoBuf.ProtoMember(3, Name=@"status")] public SingleEventInfo.Status status { get; set; }
		private int? _timeToStart;
		[global::ProtoBuf.ProtoMember(4, Name=@"timeToStart")] public int timeToStart { get { return _timeToStart ?? default(int); } set { _timeToStart = value; } }
		[global::System.Xml.Serialization.XmlIgnore] public bool timeToStartSpecified { get { return _timeToStart != null; } set { if (value == (_timeToStart == null)) _timeToStart = value ? this.timeToStart : (int?)null; } }
		private int? _timeToEnd;
		[global::ProtoBuf.ProtoMember(5, Name=@"timeToEnd")] public int timeToEnd { get { return _timeToEnd ?? default(int); } set { _timeToEnd = value; } }
		[global::System.Xml.Serialization.XmlIgnore] public bool timeToEndSpecified { get { return _timeToEnd != null; } set { if (value == (_timeToEnd == null)) _timeToEnd = value ? this.timeToEnd : (int?)null; } }
		[global::ProtoBuf.ProtoMember(6, Name=@"score")] public double score { get; set; }
		private int? _place;
		[global::ProtoBuf.ProtoMember(7, Name=@"place")] public int place { get { return _place ?? default(int); } set { _place = value; } }
		[global::System.Xml.Serialization.XmlIgnore] public bool placeSpecified { get { return _place != null; } set { if (value == (_place == null)) _place = value ? this.place : (int?)null; } }
		[global::ProtoBuf.ProtoMember(8, Name=@"showRanking")] public bool showRanking { get; set; }
		[global::ProtoBuf.ProtoMember(9, Name=@"intervals")] public List<EventTargetsGroupProgress> intervals { get; } = new List<EventTargetsGroupProgress>();
		[global::ProtoBuf.ProtoContract(Name=@"Status")] public enum Status { ACTIVE, FINISHED, APPROACHING }
	}
	[global::System.Serializable, global::ProtoBuf.ProtoContract(Name=@"SingleLock")] public partial class SingleLock : global::ProtoBuf.Extensible {}
	[global::System.Serializable, global::ProtoBuf.ProtoContract(Name=@"SinglePrice")] public partial class SinglePrice : global::ProtoBuf.Extensible {}
	[global::System.Serializable, global::ProtoBuf.ProtoContract(Name=@"SkipTutorialReply")] public partial class SkipTutorialReply : global::ProtoBuf.Extensible {}
	[global::System.Serializable, global::ProtoBuf.ProtoContract(Name=@"SkipTutorialRequest")] public partial class SkipTutorialRequest : global::ProtoBuf.Extensible {}
	[global::System.Serializable, global::ProtoBuf.ProtoContract(Name=@"StartFishingReply")] public partial class StartFishingReply : global::ProtoBuf.Extensible
	{
		[global::ProtoBuf.ProtoMember(1, Name=@"id")] public string id { get; set; }
		[global::ProtoBuf.ProtoMember(2, Name=@"weight")] public float weight { get; set; }
		[global::ProtoBuf.ProtoMember(3, Name=@"fishHP")] public float fishHP { get; set; }
		[global::ProtoBuf.ProtoMember(4, Name=@"damage")] public float damage { get; set; }
		[global::ProtoBuf.ProtoMember(5, Name=@"lineMax")] public int lineMax { get; set; }
		[global::ProtoBuf.ProtoMember(6, Name=@"instantFishing")] public bool instantFishing { get; set; }
		[global::ProtoBuf.ProtoMember(7, Name=@"criticalStrike")] public bool criticalStrike { get; set; }
		[global::ProtoBuf.ProtoMember(8, Name=@"lineBreakDuration")] public float lineBreakDuration { get; set; }
		[global::ProtoBuf.ProtoMember(9, Name=@"firstStrikeDamage")] public float firstStrikeDamage { get; set; }
		[global::ProtoBuf.ProtoMember(10, Name=@"fishAggressions")] public List<FishAggression> fishAggressions { get; } = new List<FishAggression>();
		private int? _minPoints;
		[global::ProtoBuf.ProtoMember(11, Name=@"minPoints")] public int minPoints { get { return _minPoints ?? default(int); } set { _minPoints = value; } }
		[global::System.Xml.Serialization.XmlIgnore] public bool minPointsSpecified { get { return _minPoints != null; } set { if (value == (_minPoints == null)) _minPoints = value ? this.minPoints : (int?)null; } }
		private int? _maxPoints;
		[global::ProtoBuf.ProtoMember(12, Name=@"maxPoints")] public int maxPoints { get { return _maxPoints ?? default(int); } set { _maxPoints = value; } }
		[global::System.Xml.Serialization.XmlIgnore] public bool maxPointsSpecified { get { return _maxPoints != null; } set { if (value == (_maxPoints == null)) _maxPoints = value ? this.maxPoints : (int?)null; } }
		[global::ProtoBuf.ProtoMember(13, Name=@"tutorial")] public StartFishingReply.TutorialType tutorial { get; set; }
		[global::ProtoBuf.ProtoContract(Name=@"ErrorType")] public enum ErrorType {}
		[global::ProtoBuf.ProtoContract(Name=@"TutorialType")] public enum TutorialType { NONE, WARNING }
	}
	[global::System.Serializable, global::ProtoBuf.ProtoContract(Name=@"StartFishingRequest")] public partial class StartFishingRequest : global::ProtoBuf.Extensible {}
	[global::System.Serializable, global::ProtoBuf.ProtoContract(Name=@"StartOpenTimedBoosterReply")] public partial class StartOpenTimedBoosterReply : global::ProtoBuf.Extensible
	{
		[global::ProtoBuf.ProtoMember(1, Name=@"info")] public TimedBoosterInfo info { get; set; }
	}
	[global::System.Serializable, global::ProtoBuf.ProtoContract(Name=@"StartOpenTimedBoosterRequest")] public partial class StartOpenTimedBoosterRequest : global::ProtoBuf.Extensible
	{
		[global::ProtoBuf.ProtoMember(1, Name=@"index")] public int index { get; set; }
	}
	[global::ProtoBuf.ProtoContract(Name=@"Store")] public enum Store { EDITOR, FACEBOOK, NPSDK, NUSDK }
	[global::System.Serializable, global::ProtoBuf.ProtoContract(Name=@"StoryQuestInfo")] public partial class StoryQuestInfo : global::ProtoBuf.Extensible {}
	[global::System.Serializable, global::ProtoBuf.ProtoContract(Name=@"SuccessFinishFishingInfo")] public partial class SuccessFinishFishingInfo : global::ProtoBuf.Extensible
	{
		[global::ProtoBuf.ProtoMember(1, Name=@"fishSizeId")] public string fishSizeId { get; set; }
		[global::ProtoBuf.ProtoMember(2, Name=@"basePoints")] public int basePoints { get; set; }
		[global::ProtoBuf.ProtoMember(3, Name=@"scReward")] public int scReward { get; set; }
		[global::ProtoBuf.ProtoMember(4, Name=@"bonusComboPoints")] public int bonusComboPoints { get; set; }
		[global::ProtoBuf.ProtoMember(5, Name=@"capInfo")] public FishingCap capInfo { get; set; }
		[global::ProtoBuf.ProtoMember(6, Name=@"badges")] public List<SuccessFinishFishingInfo.Badge> badges { get; } = new List<SuccessFinishFishingInfo.Badge>();
		[global::ProtoBuf.ProtoMember(7, Name=@"bossReward")] public ClaimableReward bossReward { get; set; }
		[global::ProtoBuf.ProtoContract(Name=@"Badge")] public enum Badge { NEW_RECORD, RECORD_FISH, WORLD_RECORD }
	}
	[global::System.Serializable, global::ProtoBuf.ProtoContract(Name=@"TimedBooster")] public partial class TimedBooster : global::ProtoBuf.Extensible
	{
		[global::ProtoBuf.ProtoMember(1, Name=@"boosterId")] public string boosterId { get; set; }
		private int? _timeToOpen;
		[global::ProtoBuf.ProtoMember(2, Name=@"timeToOpen")] public int timeToOpen { get { return _timeToOpen ?? default(int); } set { _timeToOpen = value; } }
		[global::System.Xml.Serialization.XmlIgnore] public bool timeToOpenSpecified { get { return _timeToOpen != null; } set { if (value == (_timeToOpen == null)) _timeToOpen = value ? this.timeToOpen : (int?)null; } }
		[global::ProtoBuf.ProtoMember(3, Name=@"isNew")] public bool isNew { get; set; }
		[global::ProtoBuf.ProtoMember(4, Name=@"instantOpenPrice")] public Content.SinglePriceModelProto instantOpenPrice { get; set; }
	}
	[global::System.Serializable, global::ProtoBuf.ProtoContract(Name=@"TimedBoosterInfo")] public partial class TimedBoosterInfo : global::ProtoBuf.Extensible
	{
		[global::ProtoBuf.ProtoMember(1, Name=@"boosters")] public List<TimedBooster> boosters { get; } = new List<TimedBooster>();
	}
	[global::System.Serializable, global::ProtoBuf.ProtoContract(Name=@"TimedBoosterInstantOpenPrice")] public partial class TimedBoosterInstantOpenPrice : global::ProtoBuf.Extensible {}
	[global::System.Serializable, global::ProtoBuf.ProtoContract(Name=@"TimedBoosterReward")] public partial class TimedBoosterReward : global::ProtoBuf.Extensible {}
	[global::System.Serializable, global::ProtoBuf.ProtoContract(Name=@"TimeLimitedLureInfo")] public partial class TimeLimitedLureInfo : global::ProtoBuf.Extensible {}
	[global::System.Serializable, global::ProtoBuf.ProtoContract(Name=@"Tutorial")] public partial class Tutorial : global::ProtoBuf.Extensible
	{
		[global::ProtoBuf.ProtoMember(1, Name=@"finished")] public bool finished { get; set; }
	}
	[global::System.Serializable, global::ProtoBuf.ProtoContract(Name=@"TutorialChampionshipRankingRequest")] public partial class TutorialChampionshipRankingRequest : global::ProtoBuf.Extensible {}
	[global::System.Serializable, global::ProtoBuf.ProtoContract(Name=@"TutorialDuelChooseFishMessage")] public partial class TutorialDuelChooseFishMessage : global::ProtoBuf.Extensible {}
	[global::System.Serializable, global::ProtoBuf.ProtoContract(Name=@"TutorialDuelOpponentInfo")] public partial class TutorialDuelOpponentInfo : global::ProtoBuf.Extensible {}
	[global::System.Serializable, global::ProtoBuf.ProtoContract(Name=@"TutorialDuelStartMessage")] public partial class TutorialDuelStartMessage : global::ProtoBuf.Extensible {}
	[global::System.Serializable, global::ProtoBuf.ProtoContract(Name=@"UnassignForcedLureFromRod")] public partial class UnassignForcedLureFromRod : global::ProtoBuf.Extensible
	{
		[global::ProtoBuf.ProtoMember(1, Name=@"rodId")] public ulong rodId { get; set; }
	}
	[global::System.Serializable, global::ProtoBuf.ProtoContract(Name=@"UnassignForcedLureFromRodReply")] public partial class UnassignForcedLureFromRodReply : global::ProtoBuf.Extensible
	{
		[global::ProtoBuf.ProtoMember(1, Name=@"success")] public bool success { get; set; }
		[global::ProtoBuf.ProtoMember(2, Name=@"rod")] public Rod rod { get; set; }
	}
	[global::System.Serializable, global::ProtoBuf.ProtoContract(Name=@"UnequipBuffReply")] public partial class UnequipBuffReply : global::ProtoBuf.Extensible
	{
		[global::ProtoBuf.ProtoMember(1, Name=@"result")] public bool result { get; set; }
	}
	[global::System.Serializable, global::ProtoBuf.ProtoContract(Name=@"UnequipBuffRequest")] public partial class UnequipBuffRequest : global::ProtoBuf.Extensible
	{
		[global::ProtoBuf.ProtoMember(1, Name=@"buffId")] public string buffId { get; set; }
	}
	[global::System.Serializable, global::ProtoBuf.ProtoContract(Name=@"UnlockedFeatureMessage")] public partial class UnlockedFeatureMessage : global::ProtoBuf.Extensible
	{
		[global::ProtoBuf.ProtoMember(1, Name=@"feature")] public LockedFeatureType feature { get; set; }
	}
	[global::System.Serializable, global::ProtoBuf.ProtoContract(Name=@"UnlockedFisheryMessage")] public partial class UnlockedFisheryMessage : global::ProtoBuf.Extensible
	{
		[global::ProtoBuf.ProtoMember(1, Name=@"fisheryId")] public string fisheryId { get; set; }
	}
	[global::System.Serializable, global::ProtoBuf.ProtoContract(Name=@"UpgradeExtendedGearToPremiumReply")] public partial class UpgradeExtendedGearToPremiumReply : global::ProtoBuf.Extensible
	{
		[global::ProtoBuf.ProtoMember(1, Name=@"success")] public bool success { get; set; }
		[global::ProtoBuf.ProtoMember(2, Name=@"extendedGear")] public ExtendedGear extendedGear { get; set; }
	}
	[global::System.Serializable, global::ProtoBuf.ProtoContract(Name=@"UpgradeExtendedGearToPremiumRequest")] public partial class UpgradeExtendedGearToPremiumRequest : global::ProtoBuf.Extensible
	{
		[global::ProtoBuf.ProtoMember(1, Name=@"extendedGearId")] public string extendedGearId { get; set; }
	}
	[global::System.Serializable, global::ProtoBuf.ProtoContract(Name=@"UpgradeLureReply")] public partial class UpgradeLureReply : global::ProtoBuf.Extensible
	{
		[global::ProtoBuf.ProtoMember(1, Name=@"success")] public bool success { get; set; }
		[global::ProtoBuf.ProtoMember(2, Name=@"lure")] public Lure lure { get; set; }
	}
	[global::System.Serializable, global::ProtoBuf.ProtoContract(Name=@"UpgradeLureRequest")] public partial class UpgradeLureRequest : global::ProtoBuf.Extensible
	{
		[global::ProtoBuf.ProtoMember(1, Name=@"lureId")] public string lureId { get; set; }
	}
	[global::System.Serializable, global::ProtoBuf.ProtoContract(Name=@"WindowIntroduction")] public partial class WindowIntroduction : global::ProtoBuf.Extensible {}
	[global::System.Serializable, global::ProtoBuf.ProtoContract(Name=@"WorldFishRankingEntry")] public partial class WorldFishRankingEntry : global::ProtoBuf.Extensible
	{
		[global::ProtoBuf.ProtoMember(1, Name=@"position")] public int position { get; set; }
		[global::ProtoBuf.ProtoMember(2, Name=@"playerName")] public string playerName { get; set; }
		[global::ProtoBuf.ProtoMember(3, Name=@"weight")] public float weight { get; set; }
		[global::ProtoBuf.ProtoMember(4, Name=@"own")] public bool own { get; set; }
	}
	[global::System.Serializable, global::ProtoBuf.ProtoContract(Name=@"WorldFishRankingReply")] public partial class WorldFishRankingReply : global::ProtoBuf.Extensible
	{
		[global::ProtoBuf.ProtoMember(1, Name=@"entries")] public List<WorldFishRankingEntry> entries { get; } = new List<WorldFishRankingEntry>();
	}
	[global::System.Serializable, global::ProtoBuf.ProtoContract(Name=@"WorldFishRankingRequest")] public partial class WorldFishRankingRequest : global::ProtoBuf.Extensible
	{
		[global::ProtoBuf.ProtoMember(1, Name=@"fishId")] public string fishId { get; set; }
	}
	[global::System.Serializable, global::ProtoBuf.ProtoContract(Name=@"WorldFishRecord")] public partial class WorldFishRecord : global::ProtoBuf.Extensible {}
	[global::System.Serializable, global::ProtoBuf.ProtoContract(Name=@"WorldFishRecordEntry")] public partial class WorldFishRecordEntry : global::ProtoBuf.Extensible {}
	[global::System.Serializable, global::ProtoBuf.ProtoContract(Name=@"WorldFishRecordReply")] public partial class WorldFishRecordReply : global::ProtoBuf.Extensible {}
	[global::System.Serializable, global::ProtoBuf.ProtoContract(Name=@"WorldFishRecordRequest")] public partial class WorldFishRecordRequest : global::ProtoBuf.Extensible {}
}
