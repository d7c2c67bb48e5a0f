/*
 * Defines the protobuf-net contracts for the messages the game client and its server exchange:
 * requests, replies, pushed notices, and the shared records they nest, such as PlayerGeneralInfo,
 * ClaimableReward, Rod and InDuelInfo. Each property carries a field number, and that number, not
 * the property name, identifies the field on the wire. Nested records and lists turn one reply
 * into a tree, which the caller then reads. Every class derives from Extensible, so field numbers
 * a class does not declare are kept rather than dropped. A few scalars pair a nullable backing
 * field with a Specified flag, so that a value that was never sent can be told apart from a zero.
 */
namespace Assets.Code.Model.Proto
{
	using global::System.Collections.Generic;
	/// <summary>
	/// A class with an empty body has no members of its own, so it serializes as a message with no
	/// declared fields. Because it derives from Extensible, any fields that do arrive are stored
	/// and written back out on re-serialization. The same applies to every other empty class in
	/// this namespace.
	/// </summary>
	[global::System.Serializable, global::ProtoBuf.ProtoContract(Name=@"AccountLinkReply")] public class AccountLinkReply : global::ProtoBuf.Extensible {}
	[global::System.Serializable, global::ProtoBuf.ProtoContract(Name=@"AccountLinkRequest")] public class AccountLinkRequest : global::ProtoBuf.Extensible {}
	[global::System.Serializable, global::ProtoBuf.ProtoContract(Name=@"Achievement")] public class Achievement : global::ProtoBuf.Extensible {}
	[global::System.Serializable, global::ProtoBuf.ProtoContract(Name=@"ActivationElementCollectionInfo")] public class ActivationElementCollectionInfo : global::ProtoBuf.Extensible
	{
		[global::ProtoBuf.ProtoContract(Name=@"Type")] public enum Type {}
	}
	[global::System.Serializable, global::ProtoBuf.ProtoContract(Name=@"AddBuffReply")] public class AddBuffReply : global::ProtoBuf.Extensible {}
	[global::System.Serializable, global::ProtoBuf.ProtoContract(Name=@"AddBuffRequest")] public class AddBuffRequest : global::ProtoBuf.Extensible {}
	[global::System.Serializable, global::ProtoBuf.ProtoContract(Name=@"AddedToClanMessage")] public class AddedToClanMessage : global::ProtoBuf.Extensible {}
	[global::System.Serializable, global::ProtoBuf.ProtoContract(Name=@"AddHooksRequest")] public class AddHooksRequest : global::ProtoBuf.Extensible {}
	[global::System.Serializable, global::ProtoBuf.ProtoContract(Name=@"AddHooksToChest")] public class AddHooksToChest : global::ProtoBuf.Extensible {}
	[global::System.Serializable, global::ProtoBuf.ProtoContract(Name=@"AddLureReply")] public class AddLureReply : global::ProtoBuf.Extensible {}
	[global::System.Serializable, global::ProtoBuf.ProtoContract(Name=@"AddLureRequest")] public class AddLureRequest : global::ProtoBuf.Extensible {}
	[global::System.Serializable, global::ProtoBuf.ProtoContract(Name=@"AddResourceRequest")] public class AddResourceRequest : global::ProtoBuf.Extensible {}
	[global::System.Serializable, global::ProtoBuf.ProtoContract(Name=@"AddRodRequest")] public class AddRodRequest : global::ProtoBuf.Extensible {}
	[global::System.Serializable, global::ProtoBuf.ProtoContract(Name=@"AddThrophiesRequest")] public class AddThrophiesRequest : global::ProtoBuf.Extensible {}
	/// <summary>
	/// Wraps a list of ClaimableReward so that a whole set of rewards can travel as one message.
	/// </summary>
	[global::System.Serializable, global::ProtoBuf.ProtoContract(Name=@"AfterLoginClaimableRewards")] public class AfterLoginClaimableRewards : global::ProtoBuf.Extensible
	{
		/// <summary>
		/// The list is get-only and starts empty, so a message without field 1 reads as an empty
		/// list, never as null. protobuf-net adds each decoded entry to this existing instance.
		/// Code that builds the message has to call Add, because the list cannot be replaced. Every
		/// list property in this namespace follows this pattern.
		/// </summary>
		[global::ProtoBuf.ProtoMember(1, Name=@"rewards")] public List<ClaimableReward> rewards { get; } = new List<ClaimableReward>();
	}
	/// <summary>
	/// Holds one duel phase in status and up to three sub-messages. Each of selectFish, info and
	/// result stays null unless the sender set it. Nothing in this class ties a particular
	/// sub-message to a particular status, so readers must null-check the one they need.
	/// </summary>
	[global::System.Serializable, global::ProtoBuf.ProtoContract(Name=@"AfterLoginDuelStatusMessage")] public class AfterLoginDuelStatusMessage : global::ProtoBuf.Extensible
	{
		[global::ProtoBuf.ProtoMember(1, Name=@"status")] public AfterLoginDuelStatusMessage.Status status { get; set; }
		[global::ProtoBuf.ProtoMember(2, Name=@"selectFish")] public SelectDuelFishMessage selectFish { get; set; }
		[global::ProtoBuf.ProtoMember(3, Name=@"info")] public InDuelInfo info { get; set; }
		[global::ProtoBuf.ProtoMember(4, Name=@"result")] public DuelResult result { get; set; }
		/// <summary>
		/// The members take the implicit values 0 to 3 in declaration order and travel as those
		/// integers. A message without field 1 therefore reads as WAITING_FOR_OPPONENT_CHOOSE_FISH.
		/// Inserting or reordering members would change what the numbers already in use mean to the
		/// other side.
		/// </summary>
		[global::ProtoBuf.ProtoContract(Name=@"Status")] public enum Status { WAITING_FOR_OPPONENT_CHOOSE_FISH, CHOOSING_FISH, IN_DUEL, AFTER_DUEL }
	}
	/// <summary>
	/// Three independent strings, any of which is null when absent. LoginRequest carries a list of
	/// these records in its appLinkData field.
	/// </summary>
	[global::System.Serializable, global::ProtoBuf.ProtoContract(Name=@"AppLinkData")] public class AppLinkData : global::ProtoBuf.Extensible
	{
		[global::ProtoBuf.ProtoMember(1, Name=@"url")] public string url { get; set; }
		[global::ProtoBuf.ProtoMember(2, Name=@"targetUrl")] public string targetUrl { get; set; }
		[global::ProtoBuf.ProtoMember(3, Name=@"referral")] public string referral { get; set; }
	}
	/// <summary>
	/// Ok has the value 0, so a reply whose status field is absent reads as Ok, the same as a real
	/// success. The same holds for each nested Status or Result enum in this namespace whose first
	/// member is Ok, such as the clan edit, kick, leave and chest replies.
	/// </summary>
	[global::System.Serializable, global::ProtoBuf.ProtoContract(Name=@"ApplyToClanReply")] public class ApplyToClanReply : global::ProtoBuf.Extensible
	{
		[global::ProtoBuf.ProtoMember(1, Name=@"status")] public ApplyToClanReply.Status status { get; set; }
		/// <summary>
		/// The values run from Ok = 0 to ClanNotFound = 7 in declaration order. Add new outcomes at
		/// the end so the existing numbers keep their meaning.
		/// </summary>
		[global::ProtoBuf.ProtoContract(Name=@"Status")] public enum Status { Ok, Joined, AlreadyInClan, AlreadyApplied, ClanFull, NotEnoughTrophies, ClanClosed, ClanNotFound }
	}
	[global::System.Serializable, global::ProtoBuf.ProtoContract(Name=@"ApplyToClanRequest")] public class ApplyToClanRequest : global::ProtoBuf.Extensible
	{
		/// <summary>
		/// clanId is a long, the same type as ClanInfo.id. A value taken from a clan list or search
		/// result can be copied in without conversion.
		/// </summary>
		[global::ProtoBuf.ProtoMember(1, Name=@"clanId")] public long clanId { get; set; }
	}
	[global::System.Serializable, global::ProtoBuf.ProtoContract(Name=@"AppsflyerEvents")] public class AppsflyerEvents : global::ProtoBuf.Extensible {}
	[global::System.Serializable, global::ProtoBuf.ProtoContract(Name=@"AssetBundle")] public class AssetBundle : global::ProtoBuf.Extensible {}
	/// <summary>
	/// Groups the player's holdings into six independent lists plus one count. A kind of item the
	/// player has none of arrives as an empty list, not as null.
	/// </summary>
	[global::System.Serializable, global::ProtoBuf.ProtoContract(Name=@"Backpack")] public class Backpack : global::ProtoBuf.Extensible
	{
		[global::ProtoBuf.ProtoMember(1, Name=@"rods")] public List<Rod> rods { get; } = new List<Rod>();
		[global::ProtoBuf.ProtoMember(2, Name=@"extendedGears")] public List<ExtendedGear> extendedGears { get; } = new List<ExtendedGear>();
		[global::ProtoBuf.ProtoMember(3, Name=@"resources")] public List<Resource> resources { get; } = new List<Resource>();
		[global::ProtoBuf.ProtoMember(4, Name=@"lures")] public List<Lure> lures { get; } = new List<Lure>();
		[global::ProtoBuf.ProtoMember(5, Name=@"boosters")] public List<Booster> boosters { get; } = new List<Booster>();
		[global::ProtoBuf.ProtoMember(6, Name=@"buffs")] public List<Buff> buffs { get; } = new List<Buff>();
		/// <summary>
		/// This is a plain int, so an absent field and an explicit 0 read the same. No Specified
		/// flag exists here to tell them apart.
		/// </summary>
		[global::ProtoBuf.ProtoMember(7, Name=@"fuseableLures")] public int fuseableLures { get; set; }
	}
	/// <summary>
	/// Booster and Buff have the same layout: a string id in field 1 and an int amount in field 2.
	/// Their bytes are interchangeable on the wire, but they stay distinct C# types, so one cannot
	/// be assigned to the other.
	/// </summary>
	[global::System.Serializable, global::ProtoBuf.ProtoContract(Name=@"Booster")] public class Booster : global::ProtoBuf.Extensible
	{
		[global::ProtoBuf.ProtoMember(1, Name=@"id")] public string id { get; set; }
		[global::ProtoBuf.ProtoMember(2, Name=@"amount")] public int amount { get; set; }
	}
	[global::System.Serializable, global::ProtoBuf.ProtoContract(Name=@"BoostersForFishery")] public class BoostersForFishery : global::ProtoBuf.Extensible {}
	[global::System.Serializable, global::ProtoBuf.ProtoContract(Name=@"Buff")] public class Buff : global::ProtoBuf.Extensible
	{
		[global::ProtoBuf.ProtoMember(1, Name=@"id")] public string id { get; set; }
		[global::ProtoBuf.ProtoMember(2, Name=@"amount")] public int amount { get; set; }
	}
	/// <summary>
	/// reward is a reference property and stays null unless the reply carries field 1, so callers
	/// should check it before reading its parts.
	/// </summary>
	[global::System.Serializable, global::ProtoBuf.ProtoContract(Name=@"BuyReply")] public class BuyReply : global::ProtoBuf.Extensible
	{
		[global::ProtoBuf.ProtoMember(1, Name=@"reward")] public ClaimableReward reward { get; set; }
	}
	/// <summary>
	/// itemId names what to buy and resourceType names the currency. Content.ResourceTypeEnumProto
	/// is resolved relative to the enclosing namespaces. When resourceType is never set, it reads
	/// as that enum's zero value.
	/// </summary>
	[global::System.Serializable, global::ProtoBuf.ProtoContract(Name=@"BuyRequest")] public class BuyRequest : global::ProtoBuf.Extensible
	{
		[global::ProtoBuf.ProtoMember(1, Name=@"itemId")] public string itemId { get; set; }
		[global::ProtoBuf.ProtoMember(2, Name=@"resourceType")] public Content.ResourceTypeEnumProto resourceType { get; set; }
	}
	[global::System.Serializable, global::ProtoBuf.ProtoContract(Name=@"CanInvitePlayerReply")] public class CanInvitePlayerReply : global::ProtoBuf.Extensible
	{
		[global::ProtoBuf.ProtoContract(Name=@"Status")] public enum Status {}
	}
	[global::System.Serializable, global::ProtoBuf.ProtoContract(Name=@"CanInvitePlayerRequest")] public class CanInvitePlayerRequest : global::ProtoBuf.Extensible {}
	[global::System.Serializable, global::ProtoBuf.ProtoContract(Name=@"CaughtFishStats")] public class CaughtFishStats : global::ProtoBuf.Extensible {}
	[global::System.Serializable, global::ProtoBuf.ProtoContract(Name=@"ChallengeDemotionMessage")] public class ChallengeDemotionMessage : global::ProtoBuf.Extensible {}
	/// <summary>
	/// One fish entry in a challenge: a string id, an int score and a string size id.
	/// ChallengeRanking uses this type for the player's own fish, kept separate from the ranking
	/// list.
	/// </summary>
	[global::System.Serializable, global::ProtoBuf.ProtoContract(Name=@"ChallengeFish")] public class ChallengeFish : global::ProtoBuf.Extensible
	{
		[global::ProtoBuf.ProtoMember(1, Name=@"id")] public string id { get; set; }
		[global::ProtoBuf.ProtoMember(2, Name=@"score")] public int score { get; set; }
		[global::ProtoBuf.ProtoMember(3, Name=@"fishSizeId")] public string fishSizeId { get; set; }
	}
	[global::System.Serializable, global::ProtoBuf.ProtoContract(Name=@"ChallengeGivenRewardMessage")] public class ChallengeGivenRewardMessage : global::ProtoBuf.Extensible
	{
		[global::ProtoBuf.ProtoMember(1, Name=@"reward")] public ClaimableReward reward { get; set; }
	}
	[global::System.Serializable, global::ProtoBuf.ProtoContract(Name=@"ChallengePromotionMessage")] public class ChallengePromotionMessage : global::ProtoBuf.Extensible {}
	/// <summary>
	/// Combines the challenge id, the ranked entries, and myFish, which stays null when field 3 is
	/// absent.
	/// </summary>
	[global::System.Serializable, global::ProtoBuf.ProtoContract(Name=@"ChallengeRanking")] public class ChallengeRanking : global::ProtoBuf.Extensible
	{
		[global::ProtoBuf.ProtoMember(1, Name=@"challengeId")] public string challengeId { get; set; }
		/// <summary>
		/// The entries keep the order in which they were written. Each entry carries its own place
		/// field, and nothing in this class sorts the list or checks that the places are
		/// consecutive.
		/// </summary>
		[global::ProtoBuf.ProtoMember(2, Name=@"ranking")] public List<ChallengeRankingEntry> ranking { get; } = new List<ChallengeRankingEntry>();
		[global::ProtoBuf.ProtoMember(3, Name=@"myFish")] public ChallengeFish myFish { get; set; }
	}
	/// <summary>
	/// ChallengeRankingEntry and ChampionshipRankingEntry use the same four field numbers and
	/// types, so their bytes are compatible on the wire. In C# they remain separate types.
	/// </summary>
	[global::System.Serializable, global::ProtoBuf.ProtoContract(Name=@"ChallengeRankingEntry")] public class ChallengeRankingEntry : global::ProtoBuf.Extensible
	{
		[global::ProtoBuf.ProtoMember(1, Name=@"playerInfo")] public PlayerGeneralInfo playerInfo { get; set; }
		[global::ProtoBuf.ProtoMember(2, Name=@"points")] public int points { get; set; }
		[global::ProtoBuf.ProtoMember(3, Name=@"place")] public int place { get; set; }
		[global::ProtoBuf.ProtoMember(4, Name=@"gearInfo")] public ExtendedGearSimpleInfo gearInfo { get; set; }
	}
	[global::System.Serializable, global::ProtoBuf.ProtoContract(Name=@"ChallengeRankingReply")] public class ChallengeRankingReply : global::ProtoBuf.Extensible
	{
		[global::ProtoBuf.ProtoMember(1, Name=@"ranking")] public ChallengeRanking ranking { get; set; }
	}
	[global::System.Serializable, global::ProtoBuf.ProtoContract(Name=@"ChallengeRankingRequest")] public class ChallengeRankingRequest : global::ProtoBuf.Extensible {}
	[global::System.Serializable, global::ProtoBuf.ProtoContract(Name=@"ChallengeRefreshReply")] public class ChallengeRefreshReply : global::ProtoBuf.Extensible {}
	[global::System.Serializable, global::ProtoBuf.ProtoContract(Name=@"ChallengeRefreshRequest")] public class ChallengeRefreshRequest : global::ProtoBuf.Extensible {}
	[global::System.Serializable, global::ProtoBuf.ProtoContract(Name=@"ChallengeRewardClaimReply")] public class ChallengeRewardClaimReply : global::ProtoBuf.Extensible {}
	[global::System.Serializable, global::ProtoBuf.ProtoContract(Name=@"ChallengeRewardClaimRequest")] public class ChallengeRewardClaimRequest : global::ProtoBuf.Extensible {}
	/// <summary>
	/// score is a plain int, so a message with an absent score reads as 0.
	/// </summary>
	[global::System.Serializable, global::ProtoBuf.ProtoContract(Name=@"ChallengeScoreUpdatedMessage")] public class ChallengeScoreUpdatedMessage : global::ProtoBuf.Extensible
	{
		[global::ProtoBuf.ProtoMember(1, Name=@"score")] public int score { get; set; }
	}
	/// <summary>
	/// Combines the challenge state with timing, rank and score. Only timeToAutoClaim and place are
	/// optional, with Specified flags. The other scalars fall back to 0 when absent.
	/// </summary>
	[global::System.Serializable, global::ProtoBuf.ProtoContract(Name=@"ChallengeStatusReply")] public class ChallengeStatusReply : global::ProtoBuf.Extensible
	{
		[global::ProtoBuf.ProtoMember(1, Name=@"state")] public ChallengeStatusReply.State state { get; set; }
		/// <summary>
		/// This nullable backing field stays null until the property is set or field 2 is decoded.
		/// Null is how "not sent" is kept apart from a sent 0.
		/// </summary>
		private int? _timeToAutoClaim;
		/// <summary>
		/// Reading returns 0 while the backing field is null, so this property alone cannot tell an
		/// absent value from a real 0. Check timeToAutoClaimSpecified first. Assigning any value,
		/// including 0, marks the field as present.
		/// </summary>
		[global::ProtoBuf.ProtoMember(2, Name=@"timeToAutoClaim")] public int timeToAutoClaim { get { return _timeToAutoClaim ?? default(int); } set { _timeToAutoClaim = value; } }
		/// <summary>
		/// The setter acts only when the requested state differs from the current one. Setting true
		/// while null stores the getter's current result, which is 0. Setting false while set
		/// clears the field back to null. Example: after timeToAutoClaim = 30, assigning false
		/// drops the 30; assigning true then yields 0, not 30. XmlIgnore keeps this flag out of
		/// XmlSerializer output, and protobuf-net uses the Specified convention to decide whether
		/// to write field 2.
		/// </summary>
		[global::System.Xml.Serialization.XmlIgnore] public bool timeToAutoClaimSpecified { get { return _timeToAutoClaim != null; } set { if (value == (_timeToAutoClaim == null)) _timeToAutoClaim = value ? this.timeToAutoClaim : (int?)null; } }
		[global::ProtoBuf.ProtoMember(3, Name=@"challengeId")] public string challengeId { get; set; }
		/// <summary>
		/// Same nullable-backing pattern as _timeToAutoClaim, here for field 4.
		/// </summary>
		private int? _place;
		[global::ProtoBuf.ProtoMember(4, Name=@"place")] public int place { get { return _place ?? default(int); } set { _place = value; } }
		/// <summary>
		/// A reply without field 4 gives place 0 with placeSpecified false. A caller can use the
		/// flag to avoid treating 0 as a real rank.
		/// </summary>
		[global::System.Xml.Serialization.XmlIgnore] public bool placeSpecified { get { return _place != null; } set { if (value == (_place == null)) _place = value ? this.place : (int?)null; } }
		/// <summary>
		/// timeToEnd and score are plain ints with no presence flag. An absent value and 0 are the
		/// same to the reader.
		/// </summary>
		[global::ProtoBuf.ProtoMember(5, Name=@"timeToEnd")] public int timeToEnd { get; set; }
		[global::ProtoBuf.ProtoMember(6, Name=@"score")] public int score { get; set; }
		/// <summary>
		/// NO_CHALLENGE is 0, so a reply without field 1 reads as having no challenge. MAINTENANCE
		/// is 4. Append new states after it so the existing numbers keep their meaning.
		/// </summary>
		[global::ProtoBuf.ProtoContract(Name=@"State")] public enum State { NO_CHALLENGE, JOINED, CLAIM_REWARD, REWARDS_TO_CLAIM, MAINTENANCE }
	}
	[global::System.Serializable, global::ProtoBuf.ProtoContract(Name=@"ChallengeStatusRequest")] public class ChallengeStatusRequest : global::ProtoBuf.Extensible {}
	[global::System.Serializable, global::ProtoBuf.ProtoContract(Name=@"ChallengeWindowEnterRequest")] public class ChallengeWindowEnterRequest : global::ProtoBuf.Extensible {}
	[global::System.Serializable, global::ProtoBuf.ProtoContract(Name=@"ChampionshipFish")] public class ChampionshipFish : global::ProtoBuf.Extensible {}
	[global::System.Serializable, global::ProtoBuf.ProtoContract(Name=@"ChampionshipPromotionMessage")] public class ChampionshipPromotionMessage : global::ProtoBuf.Extensible
	{
		[global::ProtoBuf.ProtoMember(1, Name=@"league")] public string league { get; set; }
	}
	/// <summary>
	/// Bundles one league's entries with two parallel lists: fish ids as strings and rewards as
	/// Content.ChampionshipRewardProto. Nothing here links a reward to a place or a fish to an
	/// entry by index. The lists are simply decoded in the order they were written.
	/// </summary>
	[global::System.Serializable, global::ProtoBuf.ProtoContract(Name=@"ChampionshipRanking")] public class ChampionshipRanking : global::ProtoBuf.Extensible
	{
		[global::ProtoBuf.ProtoMember(1, Name=@"league")] public string league { get; set; }
		[global::ProtoBuf.ProtoMember(2, Name=@"entries")] public List<ChampionshipRankingEntry> entries { get; } = new List<ChampionshipRankingEntry>();
		[global::ProtoBuf.ProtoMember(3, Name=@"fishes")] public List<string> fishes { get; } = new List<string>();
		[global::ProtoBuf.ProtoMember(4, Name=@"rewards")] public List<Content.ChampionshipRewardProto> rewards { get; } = new List<Content.ChampionshipRewardProto>();
	}
	[global::System.Serializable, global::ProtoBuf.ProtoContract(Name=@"ChampionshipRankingEntry")] public class ChampionshipRankingEntry : global::ProtoBuf.Extensible
	{
		[global::ProtoBuf.ProtoMember(1, Name=@"playerInfo")] public PlayerGeneralInfo playerInfo { get; set; }
		[global::ProtoBuf.ProtoMember(2, Name=@"points")] public int points { get; set; }
		[global::ProtoBuf.ProtoMember(3, Name=@"place")] public int place { get; set; }
		[global::ProtoBuf.ProtoMember(4, Name=@"gearInfo")] public ExtendedGearSimpleInfo gearInfo { get; set; }
	}
	/// <summary>
	/// previous, current and info are separate sub-messages, and each stays null when its field is
	/// absent. A reply may therefore carry only the current ranking, or only the previous one.
	/// </summary>
	[global::System.Serializable, global::ProtoBuf.ProtoContract(Name=@"ChampionshipRankingReply")] public class ChampionshipRankingReply : global::ProtoBuf.Extensible
	{
		[global::ProtoBuf.ProtoMember(1, Name=@"previous")] public ChampionshipRanking previous { get; set; }
		[global::ProtoBuf.ProtoMember(2, Name=@"current")] public ChampionshipRanking current { get; set; }
		[global::ProtoBuf.ProtoMember(3, Name=@"info")] public CurrentChampionshipInfo info { get; set; }
	}
	[global::System.Serializable, global::ProtoBuf.ProtoContract(Name=@"ChampionshipRankingRequest")] public class ChampionshipRankingRequest : global::ProtoBuf.Extensible {}
	/// <summary>
	/// Pairs a reward with the place and league it was earned for. place is a plain int, so an
	/// absent place reads as 0.
	/// </summary>
	[global::System.Serializable, global::ProtoBuf.ProtoContract(Name=@"ChampionshipRewardMessage")] public class ChampionshipRewardMessage : global::ProtoBuf.Extensible
	{
		[global::ProtoBuf.ProtoMember(1, Name=@"reward")] public ClaimableReward reward { get; set; }
		[global::ProtoBuf.ProtoMember(2, Name=@"place")] public int place { get; set; }
		[global::ProtoBuf.ProtoMember(3, Name=@"league")] public string league { get; set; }
	}
	[global::System.Serializable, global::ProtoBuf.ProtoContract(Name=@"ChampionshipScoreUpdatedMessage")] public class ChampionshipScoreUpdatedMessage : global::ProtoBuf.Extensible {}
	[global::System.Serializable, global::ProtoBuf.ProtoContract(Name=@"ChangeClanMemberRoleReply")] public class ChangeClanMemberRoleReply : global::ProtoBuf.Extensible
	{
		[global::ProtoBuf.ProtoMember(1, Name=@"status")] public ChangeClanMemberRoleReply.Status status { get; set; }
		/// <summary>
		/// Ok is 0 and NoPermission is 1. An absent status reads as Ok.
		/// </summary>
		[global::ProtoBuf.ProtoContract(Name=@"Status")] public enum Status { Ok, NoPermission }
	}
	/// <summary>
	/// playerId is a string, the same type as PlayerGeneralInfo.id. role is the shared ClanRole
	/// enum, so a request that never sets role sends MEMBER, the enum's 0 value.
	/// </summary>
	[global::System.Serializable, global::ProtoBuf.ProtoContract(Name=@"ChangeClanMemberRoleRequest")] public class ChangeClanMemberRoleRequest : global::ProtoBuf.Extensible
	{
		[global::ProtoBuf.ProtoMember(1, Name=@"playerId")] public string playerId { get; set; }
		[global::ProtoBuf.ProtoMember(2, Name=@"role")] public ClanRole role { get; set; }
	}
	[global::System.Serializable, global::ProtoBuf.ProtoContract(Name=@"ChangeFisheryReply")] public class ChangeFisheryReply : global::ProtoBuf.Extensible {}
	[global::System.Serializable, global::ProtoBuf.ProtoContract(Name=@"ChangeFisheryRequest")] public class ChangeFisheryRequest : global::ProtoBuf.Extensible
	{
		[global::ProtoBuf.ProtoMember(1, Name=@"fisheryId")] public string fisheryId { get; set; }
	}
	/// <summary>
	/// success and extendedGear are independent fields. extendedGear stays null when field 2 is
	/// absent, whatever the value of success.
	/// </summary>
	[global::System.Serializable, global::ProtoBuf.ProtoContract(Name=@"ChooseShuffledExtendedGearPerkReply")] public class ChooseShuffledExtendedGearPerkReply : global::ProtoBuf.Extensible
	{
		[global::ProtoBuf.ProtoMember(1, Name=@"success")] public bool success { get; set; }
		[global::ProtoBuf.ProtoMember(2, Name=@"extendedGear")] public ExtendedGear extendedGear { get; set; }
	}
	[global::System.Serializable, global::ProtoBuf.ProtoContract(Name=@"ChosenDuelFishMessage")] public class ChosenDuelFishMessage : global::ProtoBuf.Extensible
	{
		[global::ProtoBuf.ProtoMember(1, Name=@"fishId")] public string fishId { get; set; }
	}
	/// <summary>
	/// A reward is an id plus a list of parts. ClaimRewardPartRequest addresses one part by a
	/// string rewardId and an int partId, which are the same types as id here and
	/// ClaimableRewardPart.id.
	/// </summary>
	[global::System.Serializable, global::ProtoBuf.ProtoContract(Name=@"ClaimableReward")] public class ClaimableReward : global::ProtoBuf.Extensible
	{
		[global::ProtoBuf.ProtoMember(1, Name=@"id")] public string id { get; set; }
		[global::ProtoBuf.ProtoMember(2, Name=@"parts")] public List<ClaimableRewardPart> parts { get; } = new List<ClaimableRewardPart>();
	}
	[global::System.Serializable, global::ProtoBuf.ProtoContract(Name=@"ClaimableRewardBoosterInfo")] public class ClaimableRewardBoosterInfo : global::ProtoBuf.Extensible
	{
		[global::ProtoBuf.ProtoMember(1, Name=@"boosterId")] public string boosterId { get; set; }
	}
	[global::System.Serializable, global::ProtoBuf.ProtoContract(Name=@"ClaimableRewardItem")] public class ClaimableRewardItem : global::ProtoBuf.Extensible
	{
		[global::ProtoBuf.ProtoMember(1, Name=@"lureId")] public string lureId { get; set; }
		[global::ProtoBuf.ProtoMember(2, Name=@"amount")] public int amount { get; set; }
	}
	/// <summary>
	/// One part can hold several resource entries and several item entries at once, plus an
	/// optional booster. A part with nothing in it reads as two empty lists and a null booster.
	/// main and claimed are plain bools that read false when absent.
	/// </summary>
	[global::System.Serializable, global::ProtoBuf.ProtoContract(Name=@"ClaimableRewardPart")] public class ClaimableRewardPart : global::ProtoBuf.Extensible
	{
		[global::ProtoBuf.ProtoMember(1, Name=@"id")] public int id { get; set; }
		[global::ProtoBuf.ProtoMember(2, Name=@"main")] public bool main { get; set; }
		[global::ProtoBuf.ProtoMember(3, Name=@"claimed")] public bool claimed { get; set; }
		[global::ProtoBuf.ProtoMember(4, Name=@"resources")] public List<ClaimableRewardResourceItem> resources { get; } = new List<ClaimableRewardResourceItem>();
		[global::ProtoBuf.ProtoMember(5, Name=@"items")] public List<ClaimableRewardItem> items { get; } = new List<ClaimableRewardItem>();
		[global::ProtoBuf.ProtoMember(6, Name=@"booster")] public ClaimableRewardBoosterInfo booster { get; set; }
	}
	/// <summary>
	/// type is the shared Content resource enum and amount a plain int. Nothing here rejects a zero
	/// or negative amount.
	/// </summary>
	[global::System.Serializable, global::ProtoBuf.ProtoContract(Name=@"ClaimableRewardResourceItem")] public class ClaimableRewardResourceItem : global::ProtoBuf.Extensible
	{
		[global::ProtoBuf.ProtoMember(1, Name=@"type")] public Content.ResourceTypeEnumProto type { get; set; }
		[global::ProtoBuf.ProtoMember(2, Name=@"amount")] public int amount { get; set; }
	}
	[global::System.Serializable, global::ProtoBuf.ProtoContract(Name=@"ClaimableRewardSingleDraftLures")] public class ClaimableRewardSingleDraftLures : global::ProtoBuf.Extensible {}
	[global::System.Serializable, global::ProtoBuf.ProtoContract(Name=@"ClaimAchievementReply")] public class ClaimAchievementReply : global::ProtoBuf.Extensible
	{
		[global::ProtoBuf.ProtoMember(1, Name=@"reward")] public ClaimableReward reward { get; set; }
	}
	[global::System.Serializable, global::ProtoBuf.ProtoContract(Name=@"ClaimAchievementRequest")] public class ClaimAchievementRequest : global::ProtoBuf.Extensible
	{
		[global::ProtoBuf.ProtoMember(1, Name=@"achievementId")] public string achievementId { get; set; }
	}
	/// <summary>
	/// result and reward are decoded independently. Check reward for null rather than inferring its
	/// presence from result.
	/// </summary>
	[global::System.Serializable, global::ProtoBuf.ProtoContract(Name=@"ClaimDuelBoosterReply")] public class ClaimDuelBoosterReply : global::ProtoBuf.Extensible
	{
		[global::ProtoBuf.ProtoMember(1, Name=@"result")] public bool result { get; set; }
		[global::ProtoBuf.ProtoMember(2, Name=@"reward")] public ClaimableReward reward { get; set; }
	}
	[global::System.Serializable, global::ProtoBuf.ProtoContract(Name=@"ClaimDuelBoosterRequest")] public class ClaimDuelBoosterRequest : global::ProtoBuf.Extensible {}
	[global::System.Serializable, global::ProtoBuf.ProtoContract(Name=@"ClaimFishCollectionReply")] public class ClaimFishCollectionReply : global::ProtoBuf.Extensible
	{
		[global::ProtoBuf.ProtoMember(1, Name=@"reward")] public ClaimableReward reward { get; set; }
	}
	[global::System.Serializable, global::ProtoBuf.ProtoContract(Name=@"ClaimFishCollectionRequest")] public class ClaimFishCollectionRequest : global::ProtoBuf.Extensible
	{
		[global::ProtoBuf.ProtoMember(1, Name=@"fisheryId")] public string fisheryId { get; set; }
		[global::ProtoBuf.ProtoMember(2, Name=@"collectionId")] public string collectionId { get; set; }
	}
	/// <summary>
	/// Returns both the granted reward and a FreeReward record, whose amount and timeToNext fields
	/// describe the next free reward. Either field is null when its field number is absent.
	/// </summary>
	[global::System.Serializable, global::ProtoBuf.ProtoContract(Name=@"ClaimFreeRewardReply")] public class ClaimFreeRewardReply : global::ProtoBuf.Extensible
	{
		[global::ProtoBuf.ProtoMember(1, Name=@"reward")] public ClaimableReward reward { get; set; }
		[global::ProtoBuf.ProtoMember(2, Name=@"freeReward")] public FreeReward freeReward { get; set; }
	}
	[global::System.Serializable, global::ProtoBuf.ProtoContract(Name=@"ClaimFreeRewardRequest")] public class ClaimFreeRewardRequest : global::ProtoBuf.Extensible {}
	[global::System.Serializable, global::ProtoBuf.ProtoContract(Name=@"ClaimFrontendTutorialMinistepReply")] public class ClaimFrontendTutorialMinistepReply : global::ProtoBuf.Extensible {}
	[global::System.Serializable, global::ProtoBuf.ProtoContract(Name=@"ClaimFrontendTutorialMinistepRequest")] public class ClaimFrontendTutorialMinistepRequest : global::ProtoBuf.Extensible
	{
		[global::ProtoBuf.ProtoMember(1, Name=@"ministep")] public string ministep { get; set; }
	}
	/// <summary>
	/// info is a whole TimedBoosterInfo list, not a single booster. The reply can therefore replace
	/// the caller's full booster state alongside the reward.
	/// </summary>
	[global::System.Serializable, global::ProtoBuf.ProtoContract(Name=@"ClaimOpenedTimedBoosterReply")] public class ClaimOpenedTimedBoosterReply : global::ProtoBuf.Extensible
	{
		[global::ProtoBuf.ProtoMember(1, Name=@"info")] public TimedBoosterInfo info { get; set; }
		[global::ProtoBuf.ProtoMember(2, Name=@"reward")] public ClaimableReward reward { get; set; }
	}
	/// <summary>
	/// index is a plain int that this class does not bound, so a negative or out-of-range value is
	/// serialized as given. instant reads false both when it was sent as false and when field 2 is
	/// absent.
	/// </summary>
	[global::System.Serializable, global::ProtoBuf.ProtoContract(Name=@"ClaimOpenedTimedBoosterRequest")] public class ClaimOpenedTimedBoosterRequest : global::ProtoBuf.Extensible
	{
		[global::ProtoBuf.ProtoMember(1, Name=@"index")] public int index { get; set; }
		[global::ProtoBuf.ProtoMember(2, Name=@"instant")] public bool instant { get; set; }
	}
	[global::System.Serializable, global::ProtoBuf.ProtoContract(Name=@"ClaimRewardPartReply")] public class ClaimRewardPartReply : global::ProtoBuf.Extensible
	{
		[global::ProtoBuf.ProtoMember(1, Name=@"reward")] public ClaimableReward reward { get; set; }
	}
	/// <summary>
	/// rewardId and partId together select one part of a ClaimableReward. draftedLures is a list of
	/// ClaimRewardSingleDraftLures, which declares no fields of its own. Each element therefore
	/// carries only the data its Extensible base holds, and the number of elements is kept.
	/// </summary>
	[global::System.Serializable, global::ProtoBuf.ProtoContract(Name=@"ClaimRewardPartRequest")] public class ClaimRewardPartRequest : global::ProtoBuf.Extensible
	{
		[global::ProtoBuf.ProtoMember(1, Name=@"rewardId")] public string rewardId { get; set; }
		[global::ProtoBuf.ProtoMember(2, Name=@"partId")] public int partId { get; set; }
		[global::ProtoBuf.ProtoMember(3, Name=@"draftedLures")] public List<ClaimRewardSingleDraftLures> draftedLures { get; } = new List<ClaimRewardSingleDraftLures>();
	}
	[global::System.Serializable, global::ProtoBuf.ProtoContract(Name=@"ClaimRewardSingleDraftLures")] public class ClaimRewardSingleDraftLures : global::ProtoBuf.Extensible {}
	[global::System.Serializable, global::ProtoBuf.ProtoContract(Name=@"ClaimRodoReply")] public class ClaimRodoReply : global::ProtoBuf.Extensible {}
	[global::System.Serializable, global::ProtoBuf.ProtoContract(Name=@"ClaimRodoRequest")] public class ClaimRodoRequest : global::ProtoBuf.Extensible {}
	[global::System.Serializable, global::ProtoBuf.ProtoContract(Name=@"ClaimTutorialStepReply")] public class ClaimTutorialStepReply : global::ProtoBuf.Extensible {}
	[global::System.Serializable, global::ProtoBuf.ProtoContract(Name=@"ClaimTutorialStepRequest")] public class ClaimTutorialStepRequest : global::ProtoBuf.Extensible {}
	[global::System.Serializable, global::ProtoBuf.ProtoContract(Name=@"ClanAnnouncement")] public class ClanAnnouncement : global::ProtoBuf.Extensible
	{
		[global::ProtoBuf.ProtoContract(Name=@"Type")] public enum Type {}
	}
	/// <summary>
	/// id is a long. ConsiderApplicationRequest.applicationId has the same type, so this value is
	/// what gets sent back to accept or reject the application.
	/// </summary>
	[global::System.Serializable, global::ProtoBuf.ProtoContract(Name=@"ClanApplicationInfo")] public class ClanApplicationInfo : global::ProtoBuf.Extensible
	{
		[global::ProtoBuf.ProtoMember(1, Name=@"id")] public long id { get; set; }
		[global::ProtoBuf.ProtoMember(2, Name=@"playerInfo")] public PlayerGeneralInfo playerInfo { get; set; }
	}
	[global::System.Serializable, global::ProtoBuf.ProtoContract(Name=@"ClanApplicationMessage")] public class ClanApplicationMessage : global::ProtoBuf.Extensible {}
	[global::System.Serializable, global::ProtoBuf.ProtoContract(Name=@"ClanBoardAddMessageReply")] public class ClanBoardAddMessageReply : global::ProtoBuf.Extensible
	{
		[global::ProtoBuf.ProtoMember(1, Name=@"result")] public ClanBoardAddMessageReply.AddMessageResult result { get; set; }
		/// <summary>
		/// AddMessageResult and DeleteMessageResult both start with Ok = 0, so an absent result
		/// field reads as Ok.
		/// </summary>
		[global::ProtoBuf.ProtoContract(Name=@"AddMessageResult")] public enum AddMessageResult { Ok, NoPermission }
	}
	[global::System.Serializable, global::ProtoBuf.ProtoContract(Name=@"ClanBoardAddMessageRequest")] public class ClanBoardAddMessageRequest : global::ProtoBuf.Extensible
	{
		[global::ProtoBuf.ProtoMember(1, Name=@"text")] public string text { get; set; }
	}
	[global::System.Serializable, global::ProtoBuf.ProtoContract(Name=@"ClanBoardDeleteMessageReply")] public class ClanBoardDeleteMessageReply : global::ProtoBuf.Extensible
	{
		[global::ProtoBuf.ProtoMember(1, Name=@"result")] public ClanBoardDeleteMessageReply.DeleteMessageResult result { get; set; }
		[global::ProtoBuf.ProtoContract(Name=@"DeleteMessageResult")] public enum DeleteMessageResult { Ok, NoPermission }
	}
	/// <summary>
	/// id is a long matching ClanBoardMsg.id. It is copied from the board message being deleted.
	/// </summary>
	[global::System.Serializable, global::ProtoBuf.ProtoContract(Name=@"ClanBoardDeleteMessageRequest")] public class ClanBoardDeleteMessageRequest : global::ProtoBuf.Extensible
	{
		[global::ProtoBuf.ProtoMember(1, Name=@"id")] public long id { get; set; }
	}
	/// <summary>
	/// The author appears as two flat strings, not as a PlayerGeneralInfo. A board message
	/// therefore carries no level, trophies or country for its author.
	/// </summary>
	[global::System.Serializable, global::ProtoBuf.ProtoContract(Name=@"ClanBoardMsg")] public class ClanBoardMsg : global::ProtoBuf.Extensible
	{
		[global::ProtoBuf.ProtoMember(1, Name=@"id")] public long id { get; set; }
		[global::ProtoBuf.ProtoMember(2, Name=@"authorId")] public string authorId { get; set; }
		[global::ProtoBuf.ProtoMember(3, Name=@"authorName")] public string authorName { get; set; }
		[global::ProtoBuf.ProtoMember(4, Name=@"text")] public string text { get; set; }
	}
	[global::System.Serializable, global::ProtoBuf.ProtoContract(Name=@"ClanBoardReply")] public class ClanBoardReply : global::ProtoBuf.Extensible {}
	[global::System.Serializable, global::ProtoBuf.ProtoContract(Name=@"ClanBoardRequest")] public class ClanBoardRequest : global::ProtoBuf.Extensible {}
	/// <summary>
	/// order is a long. ClanWallEntryLikeRequest.order, MarkClanWallMessageSeenRequest.order and
	/// GetMyClanInfoReply.lastSeenWallOrder share that type, so a value read here can be passed to
	/// those fields unchanged. likes is a plain int count.
	/// </summary>
	[global::System.Serializable, global::ProtoBuf.ProtoContract(Name=@"ClanChatInfo")] public class ClanChatInfo : global::ProtoBuf.Extensible
	{
		[global::ProtoBuf.ProtoMember(1, Name=@"order")] public long order { get; set; }
		[global::ProtoBuf.ProtoMember(2, Name=@"playerInfo")] public PlayerGeneralInfo playerInfo { get; set; }
		[global::ProtoBuf.ProtoMember(3, Name=@"text")] public string text { get; set; }
		[global::ProtoBuf.ProtoMember(4, Name=@"likes")] public int likes { get; set; }
	}
	/// <summary>
	/// Combines the shared ClanChestStatus with a plain int countdown. Both read 0 when absent, and
	/// 0 is APPROACHING for the status.
	/// </summary>
	[global::System.Serializable, global::ProtoBuf.ProtoContract(Name=@"ClanChestInfo")] public class ClanChestInfo : global::ProtoBuf.Extensible
	{
		[global::ProtoBuf.ProtoMember(1, Name=@"status")] public ClanChestStatus status { get; set; }
		[global::ProtoBuf.ProtoMember(2, Name=@"timeToNext")] public int timeToNext { get; set; }
	}
	[global::System.Serializable, global::ProtoBuf.ProtoContract(Name=@"ClanChestPlayerInfo")] public class ClanChestPlayerInfo : global::ProtoBuf.Extensible {}
	/// <summary>
	/// APPROACHING = 0, AVAILABLE = 1, OPENED = 2, in declaration order. A ClanChestInfo whose
	/// status field is absent reads as APPROACHING.
	/// </summary>
	[global::ProtoBuf.ProtoContract(Name=@"ClanChestStatus")] public enum ClanChestStatus { APPROACHING, AVAILABLE, OPENED }
	/// <summary>
	/// Names the lure once and lists each giver with an individual amount. The total donated is not
	/// stored here; it is the sum of the givers' amounts.
	/// </summary>
	[global::System.Serializable, global::ProtoBuf.ProtoContract(Name=@"ClanDonationGrantedMessage")] public class ClanDonationGrantedMessage : global::ProtoBuf.Extensible
	{
		[global::ProtoBuf.ProtoMember(1, Name=@"lureId")] public string lureId { get; set; }
		[global::ProtoBuf.ProtoMember(2, Name=@"givers")] public List<DonationGiverInfo> givers { get; } = new List<DonationGiverInfo>();
	}
	[global::System.Serializable, global::ProtoBuf.ProtoContract(Name=@"ClanDonationsInfo")] public class ClanDonationsInfo : global::ProtoBuf.Extensible {}
	[global::System.Serializable, global::ProtoBuf.ProtoContract(Name=@"ClanDonationsInfoUpdateMessage")] public class ClanDonationsInfoUpdateMessage : global::ProtoBuf.Extensible {}
	[global::System.Serializable, global::ProtoBuf.ProtoContract(Name=@"ClanDuelResult")] public class ClanDuelResult : global::ProtoBuf.Extensible {}
	[global::System.Serializable, global::ProtoBuf.ProtoContract(Name=@"ClanDuelResultPlayer")] public class ClanDuelResultPlayer : global::ProtoBuf.Extensible {}
	[global::System.Serializable, global::ProtoBuf.ProtoContract(Name=@"ClanEventPlayerEntryInfo")] public class ClanEventPlayerEntryInfo : global::ProtoBuf.Extensible {}
	/// <summary>
	/// score is a double, unlike the int scores used in duels and challenges, so fractional event
	/// scores pass through without rounding.
	/// </summary>
	[global::System.Serializable, global::ProtoBuf.ProtoContract(Name=@"ClanEventPlayerRankingEntry")] public class ClanEventPlayerRankingEntry : global::ProtoBuf.Extensible
	{
		[global::ProtoBuf.ProtoMember(1, Name=@"name")] public string name { get; set; }
		[global::ProtoBuf.ProtoMember(2, Name=@"score")] public double score { get; set; }
	}
	/// <summary>
	/// ClanEventRankingEntry and EventClanRankingEntry have the same field numbers and types (a
	/// string in 1, an int in 2, a double in 3), so they are wire-compatible. In C# they are
	/// different types, and their first properties are named clanName and name.
	/// </summary>
	[global::System.Serializable, global::ProtoBuf.ProtoContract(Name=@"ClanEventRankingEntry")] public class ClanEventRankingEntry : global::ProtoBuf.Extensible
	{
		[global::ProtoBuf.ProtoMember(1, Name=@"clanName")] public string clanName { get; set; }
		[global::ProtoBuf.ProtoMember(2, Name=@"place")] public int place { get; set; }
		[global::ProtoBuf.ProtoMember(3, Name=@"score")] public double score { get; set; }
	}
	[global::System.Serializable, global::ProtoBuf.ProtoContract(Name=@"ClanEventRewardsMessage")] public class ClanEventRewardsMessage : global::ProtoBuf.Extensible
	{
		[global::ProtoBuf.ProtoMember(1, Name=@"rewards")] public List<GivenClanEventReward> rewards { get; } = new List<GivenClanEventReward>();
	}
	/// <summary>
	/// ClanInfo numbers its fields name = 1, id = 2, description = 3 and so on. CreateClanRequest
	/// has no id and numbers the same names one lower from description onward. The two types are
	/// therefore not interchangeable on the wire, even though their property names match.
	/// </summary>
	[global::System.Serializable, global::ProtoBuf.ProtoContract(Name=@"ClanInfo")] public class ClanInfo : global::ProtoBuf.Extensible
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
	[global::System.Serializable, global::ProtoBuf.ProtoContract(Name=@"ClanInfoChangedMessage")] public class ClanInfoChangedMessage : global::ProtoBuf.Extensible {}
	/// <summary>
	/// An invitation pairs the full DetailedClanInfo with the inviting player.
	/// ConsiderInvitationRequest answers it with clanId (the long in clanInfo.overallInfo.id) and
	/// invitingPlayerId (the string in invitingPlayerInfo.id).
	/// </summary>
	[global::System.Serializable, global::ProtoBuf.ProtoContract(Name=@"ClanInvitationInfo")] public class ClanInvitationInfo : global::ProtoBuf.Extensible
	{
		[global::ProtoBuf.ProtoMember(1, Name=@"clanInfo")] public DetailedClanInfo clanInfo { get; set; }
		[global::ProtoBuf.ProtoMember(2, Name=@"invitingPlayerInfo")] public PlayerGeneralInfo invitingPlayerInfo { get; set; }
	}
	[global::System.Serializable, global::ProtoBuf.ProtoContract(Name=@"ClanInvitationMessage")] public class ClanInvitationMessage : global::ProtoBuf.Extensible {}
	[global::System.Serializable, global::ProtoBuf.ProtoContract(Name=@"ClanLureRequestUpdateInfo")] public class ClanLureRequestUpdateInfo : global::ProtoBuf.Extensible {}
	[global::System.Serializable, global::ProtoBuf.ProtoContract(Name=@"ClanLuresRequestsUpdatesInfo")] public class ClanLuresRequestsUpdatesInfo : global::ProtoBuf.Extensible {}
	/// <summary>
	/// Pairs a member's public info with a ClanRole. A member record whose role field is absent
	/// reads as MEMBER.
	/// </summary>
	[global::System.Serializable, global::ProtoBuf.ProtoContract(Name=@"ClanMemberInfo")] public class ClanMemberInfo : global::ProtoBuf.Extensible
	{
		[global::ProtoBuf.ProtoMember(1, Name=@"playerInfo")] public PlayerGeneralInfo playerInfo { get; set; }
		[global::ProtoBuf.ProtoMember(2, Name=@"role")] public ClanRole role { get; set; }
	}
	[global::System.Serializable, global::ProtoBuf.ProtoContract(Name=@"ClanMembersAchievements")] public class ClanMembersAchievements : global::ProtoBuf.Extensible
	{
		[global::ProtoBuf.ProtoContract(Name=@"Type")] public enum Type {}
	}
	[global::System.Serializable, global::ProtoBuf.ProtoContract(Name=@"ClanNotificationInfo")] public class ClanNotificationInfo : global::ProtoBuf.Extensible {}
	[global::System.Serializable, global::ProtoBuf.ProtoContract(Name=@"ClanRankingEntry")] public class ClanRankingEntry : global::ProtoBuf.Extensible {}
	/// <summary>
	/// The values are MEMBER = 0, ELDER = 1, COLEADER = 2 and LEADER = 3. The integers follow
	/// declaration order, so comparing them orders the roles as declared. Reordering the members
	/// would silently change the roles of existing data.
	/// </summary>
	[global::ProtoBuf.ProtoContract(Name=@"ClanRole")] public enum ClanRole { MEMBER, ELDER, COLEADER, LEADER }
	/// <summary>
	/// OPEN is 0, so a plain ClanType field cannot tell "OPEN" from "not set". SearchForClanRequest
	/// therefore keeps its type in a nullable field with a Specified flag.
	/// </summary>
	[global::ProtoBuf.ProtoContract(Name=@"ClanType")] public enum ClanType { OPEN, INVITE_ONLY, CLOSED }
	[global::System.Serializable, global::ProtoBuf.ProtoContract(Name=@"ClanWallEntryLikedMessage")] public class ClanWallEntryLikedMessage : global::ProtoBuf.Extensible {}
	[global::System.Serializable, global::ProtoBuf.ProtoContract(Name=@"ClanWallEntryLikeReply")] public class ClanWallEntryLikeReply : global::ProtoBuf.Extensible {}
	[global::System.Serializable, global::ProtoBuf.ProtoContract(Name=@"ClanWallEntryLikeRequest")] public class ClanWallEntryLikeRequest : global::ProtoBuf.Extensible
	{
		[global::ProtoBuf.ProtoMember(1, Name=@"order")] public long order { get; set; }
	}
	[global::System.Serializable, global::ProtoBuf.ProtoContract(Name=@"ClanWallUpdateMessage")] public class ClanWallUpdateMessage : global::ProtoBuf.Extensible {}
	/// <summary>
	/// timeSpent is a plain int sent as given. This class does not record its unit.
	/// </summary>
	[global::System.Serializable, global::ProtoBuf.ProtoContract(Name=@"ClanWindowClosed")] public class ClanWindowClosed : global::ProtoBuf.Extensible
	{
		[global::ProtoBuf.ProtoMember(1, Name=@"timeSpent")] public int timeSpent { get; set; }
	}
	[global::System.Serializable, global::ProtoBuf.ProtoContract(Name=@"ClanWindowOpened")] public class ClanWindowOpened : global::ProtoBuf.Extensible {}
	[global::System.Serializable, global::ProtoBuf.ProtoContract(Name=@"ConfirmDuelReply")] public class ConfirmDuelReply : global::ProtoBuf.Extensible {}
	[global::System.Serializable, global::ProtoBuf.ProtoContract(Name=@"ConfirmDuelRequest")] public class ConfirmDuelRequest : global::ProtoBuf.Extensible {}
	/// <summary>
	/// Names the gear, the slot and the chosen perk. extendedGearId and slot have the same types as
	/// in ShuffleExtendedGearPerkRequest, and perkId matches ShuffledPerk.perkId.
	/// </summary>
	[global::System.Serializable, global::ProtoBuf.ProtoContract(Name=@"ConfirmShuffledExtendedGearPerkRequest")] public class ConfirmShuffledExtendedGearPerkRequest : global::ProtoBuf.Extensible
	{
		[global::ProtoBuf.ProtoMember(1, Name=@"extendedGearId")] public string extendedGearId { get; set; }
		[global::ProtoBuf.ProtoMember(2, Name=@"slot")] public int slot { get; set; }
		[global::ProtoBuf.ProtoMember(3, Name=@"perkId")] public string perkId { get; set; }
	}
	/// <summary>
	/// result and reward are independent fields. reward is null whenever field 2 is absent.
	/// </summary>
	[global::System.Serializable, global::ProtoBuf.ProtoContract(Name=@"ConfirmStoryQuestReply")] public class ConfirmStoryQuestReply : global::ProtoBuf.Extensible
	{
		[global::ProtoBuf.ProtoMember(1, Name=@"result")] public bool result { get; set; }
		[global::ProtoBuf.ProtoMember(2, Name=@"reward")] public ClaimableReward reward { get; set; }
	}
	[global::System.Serializable, global::ProtoBuf.ProtoContract(Name=@"ConfirmStoryQuestRequest")] public class ConfirmStoryQuestRequest : global::ProtoBuf.Extensible {}
	[global::System.Serializable, global::ProtoBuf.ProtoContract(Name=@"ConnectReply")] public class ConnectReply : global::ProtoBuf.Extensible {}
	[global::System.Serializable, global::ProtoBuf.ProtoContract(Name=@"ConnectRequest")] public class ConnectRequest : global::ProtoBuf.Extensible {}
	[global::System.Serializable, global::ProtoBuf.ProtoContract(Name=@"ConnectWithFacebookReply")] public class ConnectWithFacebookReply : global::ProtoBuf.Extensible {}
	[global::System.Serializable, global::ProtoBuf.ProtoContract(Name=@"ConnectWithFacebookRequest")] public class ConnectWithFacebookRequest : global::ProtoBuf.Extensible {}
	[global::System.Serializable, global::ProtoBuf.ProtoContract(Name=@"ConsiderApplicationReply")] public class ConsiderApplicationReply : global::ProtoBuf.Extensible
	{
		[global::ProtoBuf.ProtoMember(1, Name=@"status")] public ConsiderApplicationReply.Status status { get; set; }
		/// <summary>
		/// Ok is 0, so an absent status reads as Ok. NotFound and ClanFull are 1 and 2.
		/// </summary>
		[global::ProtoBuf.ProtoContract(Name=@"Status")] public enum Status { Ok, NotFound, ClanFull }
	}
	/// <summary>
	/// accepted is a plain bool, so a request that never sets it sends false.
	/// </summary>
	[global::System.Serializable, global::ProtoBuf.ProtoContract(Name=@"ConsiderApplicationRequest")] public class ConsiderApplicationRequest : global::ProtoBuf.Extensible
	{
		[global::ProtoBuf.ProtoMember(1, Name=@"applicationId")] public long applicationId { get; set; }
		[global::ProtoBuf.ProtoMember(2, Name=@"accepted")] public bool accepted { get; set; }
	}
	/// <summary>
	/// Besides the status, the reply carries an invitations list that starts empty. A reply with no
	/// remaining invitations reads as an empty list, not null.
	/// </summary>
	[global::System.Serializable, global::ProtoBuf.ProtoContract(Name=@"ConsiderInvitationReply")] public class ConsiderInvitationReply : global::ProtoBuf.Extensible
	{
		[global::ProtoBuf.ProtoMember(1, Name=@"status")] public ConsiderInvitationReply.Status status { get; set; }
		[global::ProtoBuf.ProtoMember(2, Name=@"invitations")] public List<ClanInvitationInfo> invitations { get; } = new List<ClanInvitationInfo>();
		[global::ProtoBuf.ProtoContract(Name=@"Status")] public enum Status { Ok, AlreadyInClan, ClanFull, NotFound }
	}
	/// <summary>
	/// All three fields identify the invitation being answered: the long clan id, the decision, and
	/// the inviting player's string id.
	/// </summary>
	[global::System.Serializable, global::ProtoBuf.ProtoContract(Name=@"ConsiderInvitationRequest")] public class ConsiderInvitationRequest : global::ProtoBuf.Extensible
	{
		[global::ProtoBuf.ProtoMember(1, Name=@"clanId")] public long clanId { get; set; }
		[global::ProtoBuf.ProtoMember(2, Name=@"accepted")] public bool accepted { get; set; }
		[global::ProtoBuf.ProtoMember(3, Name=@"invitingPlayerId")] public string invitingPlayerId { get; set; }
	}
	/// <summary>
	/// Pairs a success flag with a plain int countdown. timeToNextDonation reads 0 both when it is
	/// absent and when it is truly zero.
	/// </summary>
	[global::System.Serializable, global::ProtoBuf.ProtoContract(Name=@"CreateClanLureAskReply")] public class CreateClanLureAskReply : global::ProtoBuf.Extensible
	{
		[global::ProtoBuf.ProtoMember(1, Name=@"success")] public bool success { get; set; }
		[global::ProtoBuf.ProtoMember(2, Name=@"timeToNextDonation")] public int timeToNextDonation { get; set; }
	}
	[global::System.Serializable, global::ProtoBuf.ProtoContract(Name=@"CreateClanLureAskRequest")] public class CreateClanLureAskRequest : global::ProtoBuf.Extensible
	{
		[global::ProtoBuf.ProtoMember(1, Name=@"lureId")] public string lureId { get; set; }
	}
	/// <summary>
	/// On any status, clanInfo stays null unless field 2 is present. Check it for null before
	/// reading the new clan's details.
	/// </summary>
	[global::System.Serializable, global::ProtoBuf.ProtoContract(Name=@"CreateClanReply")] public class CreateClanReply : global::ProtoBuf.Extensible
	{
		[global::ProtoBuf.ProtoMember(1, Name=@"status")] public CreateClanReply.Status status { get; set; }
		[global::ProtoBuf.ProtoMember(2, Name=@"clanInfo")] public DetailedClanInfo clanInfo { get; set; }
		/// <summary>
		/// Ok = 0, NameTaken = 1, InvalidName = 2, AlreadyInClan = 3. An absent status reads as Ok.
		/// </summary>
		[global::ProtoBuf.ProtoContract(Name=@"Status")] public enum Status { Ok, NameTaken, InvalidName, AlreadyInClan }
	}
	/// <summary>
	/// The numbering differs from ClanInfo: description is 2 here but 3 there. Keep the two types
	/// separate when building or parsing.
	/// </summary>
	[global::System.Serializable, global::ProtoBuf.ProtoContract(Name=@"CreateClanRequest")] public class CreateClanRequest : global::ProtoBuf.Extensible
	{
		[global::ProtoBuf.ProtoMember(1, Name=@"name")] public string name { get; set; }
		[global::ProtoBuf.ProtoMember(2, Name=@"description")] public string description { get; set; }
		[global::ProtoBuf.ProtoMember(3, Name=@"avatarId")] public string avatarId { get; set; }
		[global::ProtoBuf.ProtoMember(4, Name=@"country")] public string country { get; set; }
		[global::ProtoBuf.ProtoMember(5, Name=@"type")] public ClanType type { get; set; }
		[global::ProtoBuf.ProtoMember(6, Name=@"requiredTrophies")] public int requiredTrophies { get; set; }
	}
	/// <summary>
	/// Only timeToNext and timeToEnd are optional. Each pairs a nullable backing field with a
	/// Specified flag, so a reply can say "no next championship" without sending a misleading 0.
	/// </summary>
	[global::System.Serializable, global::ProtoBuf.ProtoContract(Name=@"CurrentChampionshipInfo")] public class CurrentChampionshipInfo : global::ProtoBuf.Extensible
	{
		private int? _timeToNext;
		/// <summary>
		/// Reads 0 while _timeToNext is null. Check timeToNextSpecified before treating 0 as a real
		/// countdown.
		/// </summary>
		[global::ProtoBuf.ProtoMember(1, Name=@"timeToNext")] public int timeToNext { get { return _timeToNext ?? default(int); } set { _timeToNext = value; } }
		/// <summary>
		/// The setter changes the field only when the flag flips. Setting true on an absent value
		/// stores 0, and setting false discards whatever value was held.
		/// </summary>
		[global::System.Xml.Serialization.XmlIgnore] public bool timeToNextSpecified { get { return _timeToNext != null; } set { if (value == (_timeToNext == null)) _timeToNext = value ? this.timeToNext : (int?)null; } }
		private int? _timeToEnd;
		/// <summary>
		/// Same pattern as timeToNext, here for field 2.
		/// </summary>
		[global::ProtoBuf.ProtoMember(2, Name=@"timeToEnd")] public int timeToEnd { get { return _timeToEnd ?? default(int); } set { _timeToEnd = value; } }
		[global::System.Xml.Serialization.XmlIgnore] public bool timeToEndSpecified { get { return _timeToEnd != null; } set { if (value == (_timeToEnd == null)) _timeToEnd = value ? this.timeToEnd : (int?)null; } }
		[global::ProtoBuf.ProtoMember(3, Name=@"showNotification")] public bool showNotification { get; set; }
		/// <summary>
		/// fishes is a list of strings that starts empty, the same shape as
		/// ChampionshipRanking.fishes.
		/// </summary>
		[global::ProtoBuf.ProtoMember(4, Name=@"fishes")] public List<string> fishes { get; } = new List<string>();
	}
	[global::System.Serializable, global::ProtoBuf.ProtoContract(Name=@"CurrentStoryQuestInfo")] public class CurrentStoryQuestInfo : global::ProtoBuf.Extensible {}
	[global::System.Serializable, global::ProtoBuf.ProtoContract(Name=@"DemoteLeaderReply")] public class DemoteLeaderReply : global::ProtoBuf.Extensible
	{
		[global::ProtoBuf.ProtoContract(Name=@"Status")] public enum Status {}
	}
	[global::System.Serializable, global::ProtoBuf.ProtoContract(Name=@"DemoteLeaderRequest")] public class DemoteLeaderRequest : global::ProtoBuf.Extensible {}
	/// <summary>
	/// The aggregate clan view: overall info, six lists and two scalars. Every list starts empty.
	/// chest and overallInfo stay null when their fields are absent.
	/// </summary>
	[global::System.Serializable, global::ProtoBuf.ProtoContract(Name=@"DetailedClanInfo")] public class DetailedClanInfo : global::ProtoBuf.Extensible
	{
		[global::ProtoBuf.ProtoMember(1, Name=@"overallInfo")] public ClanInfo overallInfo { get; set; }
		[global::ProtoBuf.ProtoMember(2, Name=@"members")] public List<ClanMemberInfo> members { get; } = new List<ClanMemberInfo>();
		[global::ProtoBuf.ProtoMember(3, Name=@"boardMessages")] public List<ClanBoardMsg> boardMessages { get; } = new List<ClanBoardMsg>();
		[global::ProtoBuf.ProtoMember(4, Name=@"chats")] public List<ClanChatInfo> chats { get; } = new List<ClanChatInfo>();
		[global::ProtoBuf.ProtoMember(5, Name=@"donateRequests")] public List<DonateRequestInfo> donateRequests { get; } = new List<DonateRequestInfo>();
		[global::ProtoBuf.ProtoMember(6, Name=@"chest")] public ClanChestInfo chest { get; set; }
		/// <summary>
		/// applicationSent is a plain bool, so an absent field reads as false.
		/// </summary>
		[global::ProtoBuf.ProtoMember(7, Name=@"applicationSent")] public bool applicationSent { get; set; }
		/// <summary>
		/// applications is a list of ClanApplicationInfo. Its long ids are what
		/// ConsiderApplicationRequest sends back.
		/// </summary>
		[global::ProtoBuf.ProtoMember(8, Name=@"applications")] public List<ClanApplicationInfo> applications { get; } = new List<ClanApplicationInfo>();
	}
	[global::System.Serializable, global::ProtoBuf.ProtoContract(Name=@"DetailedClanInfoReply")] public class DetailedClanInfoReply : global::ProtoBuf.Extensible
	{
		[global::ProtoBuf.ProtoMember(1, Name=@"clanInfo")] public DetailedClanInfo clanInfo { get; set; }
	}
	[global::System.Serializable, global::ProtoBuf.ProtoContract(Name=@"DetailedClanInfoRequest")] public class DetailedClanInfoRequest : global::ProtoBuf.Extensible
	{
		[global::ProtoBuf.ProtoMember(1, Name=@"clanId")] public long clanId { get; set; }
	}
	/// <summary>
	/// Device figures sent as plain ints. A figure larger than int.MaxValue cannot be held here. A
	/// field not filled in is sent as 0, which is also how an absent field reads.
	/// </summary>
	[global::System.Serializable, global::ProtoBuf.ProtoContract(Name=@"DeviceInfo")] public class DeviceInfo : global::ProtoBuf.Extensible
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
	/// <summary>
	/// order and id are two separate longs. SendClanDonationRequest.requestId has the same type as
	/// id, and the wall-related requests use longs of the order kind.
	/// </summary>
	[global::System.Serializable, global::ProtoBuf.ProtoContract(Name=@"DonateRequestInfo")] public class DonateRequestInfo : global::ProtoBuf.Extensible
	{
		[global::ProtoBuf.ProtoMember(1, Name=@"order")] public long order { get; set; }
		[global::ProtoBuf.ProtoMember(2, Name=@"id")] public long id { get; set; }
		[global::ProtoBuf.ProtoMember(3, Name=@"playerInfo")] public PlayerGeneralInfo playerInfo { get; set; }
		[global::ProtoBuf.ProtoMember(4, Name=@"lureId")] public string lureId { get; set; }
		/// <summary>
		/// donated and required are independent plain ints. Nothing in this class keeps donated at
		/// or below required, or derives status from them.
		/// </summary>
		[global::ProtoBuf.ProtoMember(5, Name=@"donated")] public int donated { get; set; }
		[global::ProtoBuf.ProtoMember(6, Name=@"required")] public int required { get; set; }
		[global::ProtoBuf.ProtoMember(7, Name=@"status")] public DonateRequestInfo.Status status { get; set; }
		[global::ProtoBuf.ProtoMember(8, Name=@"likes")] public int likes { get; set; }
		/// <summary>
		/// OPEN is 0, so a request record whose status field is absent reads as OPEN.
		/// </summary>
		[global::ProtoBuf.ProtoContract(Name=@"Status")] public enum Status { OPEN, FINISHED }
	}
	[global::System.Serializable, global::ProtoBuf.ProtoContract(Name=@"DonationGiverInfo")] public class DonationGiverInfo : global::ProtoBuf.Extensible
	{
		[global::ProtoBuf.ProtoMember(1, Name=@"playerInfo")] public PlayerGeneralInfo playerInfo { get; set; }
		[global::ProtoBuf.ProtoMember(2, Name=@"amount")] public int amount { get; set; }
	}
	/// <summary>
	/// Three plain ints that each read 0 when absent, with no presence flags.
	/// </summary>
	[global::System.Serializable, global::ProtoBuf.ProtoContract(Name=@"DuelBoosterInfo")] public class DuelBoosterInfo : global::ProtoBuf.Extensible
	{
		[global::ProtoBuf.ProtoMember(1, Name=@"amount")] public int amount { get; set; }
		[global::ProtoBuf.ProtoMember(2, Name=@"anchors")] public int anchors { get; set; }
		[global::ProtoBuf.ProtoMember(3, Name=@"timeToDeliver")] public int timeToDeliver { get; set; }
	}
	/// <summary>
	/// result stays null unless field 1 is present.
	/// </summary>
	[global::System.Serializable, global::ProtoBuf.ProtoContract(Name=@"DuelFinishedMessage")] public class DuelFinishedMessage : global::ProtoBuf.Extensible
	{
		[global::ProtoBuf.ProtoMember(1, Name=@"result")] public DuelResult result { get; set; }
	}
	[global::System.Serializable, global::ProtoBuf.ProtoContract(Name=@"DuelFishScore")] public class DuelFishScore : global::ProtoBuf.Extensible {}
	[global::System.Serializable, global::ProtoBuf.ProtoContract(Name=@"DuelInterruptMessage")] public class DuelInterruptMessage : global::ProtoBuf.Extensible {}
	[global::System.Serializable, global::ProtoBuf.ProtoContract(Name=@"DuelOpponentCaughtFish")] public class DuelOpponentCaughtFish : global::ProtoBuf.Extensible {}
	[global::System.Serializable, global::ProtoBuf.ProtoContract(Name=@"DuelRankingEntry")] public class DuelRankingEntry : global::ProtoBuf.Extensible {}
	/// <summary>
	/// InDuelInfo is shared with DuelStartMessage and AfterLoginDuelStatusMessage, so one handler
	/// for it serves all three messages.
	/// </summary>
	[global::System.Serializable, global::ProtoBuf.ProtoContract(Name=@"DuelRefreshReply")] public class DuelRefreshReply : global::ProtoBuf.Extensible
	{
		[global::ProtoBuf.ProtoMember(1, Name=@"info")] public InDuelInfo info { get; set; }
	}
	[global::System.Serializable, global::ProtoBuf.ProtoContract(Name=@"DuelRefreshRequest")] public class DuelRefreshRequest : global::ProtoBuf.Extensible {}
	/// <summary>
	/// won is sent as its own bool and is not computed from the two scores here. Example: score 120
	/// and opponentScore 90 with won false serializes exactly as given. trophies is a plain int
	/// that reads 0 when absent.
	/// </summary>
	[global::System.Serializable, global::ProtoBuf.ProtoContract(Name=@"DuelResult")] public class DuelResult : global::ProtoBuf.Extensible
	{
		[global::ProtoBuf.ProtoMember(1, Name=@"won")] public bool won { get; set; }
		[global::ProtoBuf.ProtoMember(2, Name=@"score")] public int score { get; set; }
		[global::ProtoBuf.ProtoMember(3, Name=@"opponentScore")] public int opponentScore { get; set; }
		[global::ProtoBuf.ProtoMember(4, Name=@"trophies")] public int trophies { get; set; }
	}
	/// <summary>
	/// One selectable fish: a string fish id and a bool for championship use that reads false when
	/// absent.
	/// </summary>
	[global::System.Serializable, global::ProtoBuf.ProtoContract(Name=@"DuelSelectFishInfo")] public class DuelSelectFishInfo : global::ProtoBuf.Extensible
	{
		[global::ProtoBuf.ProtoMember(1, Name=@"fishId")] public string fishId { get; set; }
		[global::ProtoBuf.ProtoMember(2, Name=@"inChampionship")] public bool inChampionship { get; set; }
	}
	[global::System.Serializable, global::ProtoBuf.ProtoContract(Name=@"DuelsInfo")] public class DuelsInfo : global::ProtoBuf.Extensible {}
	[global::System.Serializable, global::ProtoBuf.ProtoContract(Name=@"DuelStartMessage")] public class DuelStartMessage : global::ProtoBuf.Extensible
	{
		[global::ProtoBuf.ProtoMember(1, Name=@"info")] public InDuelInfo info { get; set; }
	}
	[global::System.Serializable, global::ProtoBuf.ProtoContract(Name=@"DuelStatusMessage")] public class DuelStatusMessage : global::ProtoBuf.Extensible {}
	[global::System.Serializable, global::ProtoBuf.ProtoContract(Name=@"EditClanReply")] public class EditClanReply : global::ProtoBuf.Extensible
	{
		[global::ProtoBuf.ProtoMember(1, Name=@"status")] public EditClanReply.Status status { get; set; }
		[global::ProtoBuf.ProtoContract(Name=@"Status")] public enum Status { Ok, NoPermission }
	}
	/// <summary>
	/// Edits only description, type and requiredTrophies. Unlike CreateClanRequest, it carries no
	/// name, avatarId or country field, so those cannot be changed through this message.
	/// </summary>
	[global::System.Serializable, global::ProtoBuf.ProtoContract(Name=@"EditClanRequest")] public class EditClanRequest : global::ProtoBuf.Extensible
	{
		[global::ProtoBuf.ProtoMember(1, Name=@"description")] public string description { get; set; }
		[global::ProtoBuf.ProtoMember(2, Name=@"type")] public ClanType type { get; set; }
		[global::ProtoBuf.ProtoMember(3, Name=@"requiredTrophies")] public int requiredTrophies { get; set; }
	}
	/// <summary>
	/// place and trophies are plain ints and reward is a nested ClaimableReward that may be null.
	/// </summary>
	[global::System.Serializable, global::ProtoBuf.ProtoContract(Name=@"EndOfDuelSeasonMessage")] public class EndOfDuelSeasonMessage : global::ProtoBuf.Extensible
	{
		[global::ProtoBuf.ProtoMember(1, Name=@"place")] public int place { get; set; }
		[global::ProtoBuf.ProtoMember(2, Name=@"trophies")] public int trophies { get; set; }
		[global::ProtoBuf.ProtoMember(3, Name=@"reward")] public ClaimableReward reward { get; set; }
	}
	/// <summary>
	/// locked is a plain bool, so a reply without field 1 reads as false.
	/// </summary>
	[global::System.Serializable, global::ProtoBuf.ProtoContract(Name=@"EnterToDuelReply")] public class EnterToDuelReply : global::ProtoBuf.Extensible
	{
		[global::ProtoBuf.ProtoMember(1, Name=@"locked")] public bool locked { get; set; }
	}
	[global::System.Serializable, global::ProtoBuf.ProtoContract(Name=@"EnterToDuelRequest")] public class EnterToDuelRequest : global::ProtoBuf.Extensible {}
	[global::System.Serializable, global::ProtoBuf.ProtoContract(Name=@"EquipBuffReply")] public class EquipBuffReply : global::ProtoBuf.Extensible
	{
		[global::ProtoBuf.ProtoMember(1, Name=@"result")] public bool result { get; set; }
	}
	[global::System.Serializable, global::ProtoBuf.ProtoContract(Name=@"EquipBuffRequest")] public class EquipBuffRequest : global::ProtoBuf.Extensible
	{
		/// <summary>
		/// buffId is a string, the same type as Buff.id and the entries of Equipment.buffIds.
		/// </summary>
		[global::ProtoBuf.ProtoMember(1, Name=@"buffId")] public string buffId { get; set; }
	}
	[global::System.Serializable, global::ProtoBuf.ProtoContract(Name=@"EquipExtendedGear")] public class EquipExtendedGear : global::ProtoBuf.Extensible {}
	[global::System.Serializable, global::ProtoBuf.ProtoContract(Name=@"EquipLureReply")] public class EquipLureReply : global::ProtoBuf.Extensible
	{
		[global::ProtoBuf.ProtoMember(1, Name=@"success")] public bool success { get; set; }
	}
	[global::System.Serializable, global::ProtoBuf.ProtoContract(Name=@"EquipLureRequest")] public class EquipLureRequest : global::ProtoBuf.Extensible
	{
		[global::ProtoBuf.ProtoMember(1, Name=@"lureId")] public string lureId { get; set; }
	}
	/// <summary>
	/// Holds a single lureId string and a list of buff id strings. Duplicate ids in buffIds are
	/// kept as separate entries, since a list does no de-duplication.
	/// </summary>
	[global::System.Serializable, global::ProtoBuf.ProtoContract(Name=@"Equipment")] public class Equipment : global::ProtoBuf.Extensible
	{
		[global::ProtoBuf.ProtoMember(1, Name=@"lureId")] public string lureId { get; set; }
		[global::ProtoBuf.ProtoMember(2, Name=@"buffIds")] public List<string> buffIds { get; } = new List<string>();
	}
	[global::System.Serializable, global::ProtoBuf.ProtoContract(Name=@"EventClanRankingEntry")] public class EventClanRankingEntry : global::ProtoBuf.Extensible
	{
		[global::ProtoBuf.ProtoMember(1, Name=@"name")] public string name { get; set; }
		[global::ProtoBuf.ProtoMember(2, Name=@"place")] public int place { get; set; }
		[global::ProtoBuf.ProtoMember(3, Name=@"score")] public double score { get; set; }
	}
	/// <summary>
	/// Wraps the clan entries in their own message. GetEventRankingReply can therefore leave
	/// clanRankings null to mean "no clan ranking", which differs from an empty list.
	/// </summary>
	[global::System.Serializable, global::ProtoBuf.ProtoContract(Name=@"EventClanRankings")] public class EventClanRankings : global::ProtoBuf.Extensible
	{
		[global::ProtoBuf.ProtoMember(1, Name=@"entries")] public List<EventClanRankingEntry> entries { get; } = new List<EventClanRankingEntry>();
	}
	/// <summary>
	/// score and target are doubles, so progress values with fractions survive as sent. Nothing
	/// here bounds score by target.
	/// </summary>
	[global::System.Serializable, global::ProtoBuf.ProtoContract(Name=@"EventGoalProgress")] public class EventGoalProgress : global::ProtoBuf.Extensible
	{
		[global::ProtoBuf.ProtoMember(1, Name=@"id")] public string id { get; set; }
		[global::ProtoBuf.ProtoMember(2, Name=@"descriptionId")] public string descriptionId { get; set; }
		[global::ProtoBuf.ProtoMember(3, Name=@"score")] public double score { get; set; }
		[global::ProtoBuf.ProtoMember(4, Name=@"target")] public double target { get; set; }
	}
	[global::System.Serializable, global::ProtoBuf.ProtoContract(Name=@"EventInstanceId")] public class EventInstanceId : global::ProtoBuf.Extensible
	{
		[global::ProtoBuf.ProtoContract(Name=@"Type")] public enum Type {}
	}
	/// <summary>
	/// EventProgressMessage and GetEventReply both carry a list of SingleEventInfo, so the same
	/// per-event handling applies to pushed and requested updates.
	/// </summary>
	[global::System.Serializable, global::ProtoBuf.ProtoContract(Name=@"EventProgressMessage")] public class EventProgressMessage : global::ProtoBuf.Extensible
	{
		[global::ProtoBuf.ProtoMember(1, Name=@"events")] public List<SingleEventInfo> events { get; } = new List<SingleEventInfo>();
	}
	/// <summary>
	/// score is a double and place an int. As with the other rankings, entries keep their wire
	/// order.
	/// </summary>
	[global::System.Serializable, global::ProtoBuf.ProtoContract(Name=@"EventRankingEntry")] public class EventRankingEntry : global::ProtoBuf.Extensible
	{
		[global::ProtoBuf.ProtoMember(1, Name=@"playerInfo")] public PlayerGeneralInfo playerInfo { get; set; }
		[global::ProtoBuf.ProtoMember(2, Name=@"place")] public int place { get; set; }
		[global::ProtoBuf.ProtoMember(3, Name=@"score")] public double score { get; set; }
	}
	/// <summary>
	/// minPlace and maxPlace are two plain ints and reward is a Content.RewardProto. This class
	/// does not check that minPlace is at most maxPlace.
	/// </summary>
	[global::System.Serializable, global::ProtoBuf.ProtoContract(Name=@"EventRankRewardRange")] public class EventRankRewardRange : global::ProtoBuf.Extensible
	{
		[global::ProtoBuf.ProtoMember(1, Name=@"minPlace")] public int minPlace { get; set; }
		[global::ProtoBuf.ProtoMember(2, Name=@"maxPlace")] public int maxPlace { get; set; }
		[global::ProtoBuf.ProtoMember(3, Name=@"reward")] public Content.RewardProto reward { get; set; }
	}
	[global::System.Serializable, global::ProtoBuf.ProtoContract(Name=@"EventsInfo")] public class EventsInfo : global::ProtoBuf.Extensible {}
	[global::System.Serializable, global::ProtoBuf.ProtoContract(Name=@"EventTargetProgress")] public class EventTargetProgress : global::ProtoBuf.Extensible {}
	/// <summary>
	/// active and completed are plain bools. timeToStart and timeToEnd use nullable backing fields
	/// with Specified flags, so "not scheduled" differs from 0.
	/// </summary>
	[global::System.Serializable, global::ProtoBuf.ProtoContract(Name=@"EventTargetsGroupProgress")] public class EventTargetsGroupProgress : global::ProtoBuf.Extensible
	{
		[global::ProtoBuf.ProtoMember(1, Name=@"id")] public string id { get; set; }
		[global::ProtoBuf.ProtoMember(2, Name=@"active")] public bool active { get; set; }
		[global::ProtoBuf.ProtoMember(3, Name=@"completed")] public bool completed { get; set; }
		private int? _timeToStart;
		/// <summary>
		/// Reads 0 while _timeToStart is null. Consult timeToStartSpecified before using it.
		/// </summary>
		[global::ProtoBuf.ProtoMember(4, Name=@"timeToStart")] public int timeToStart { get { return _timeToStart ?? default(int); } set { _timeToStart = value; } }
		/// <summary>
		/// Flipping the flag to true stores 0, and flipping it to false clears any stored value.
		/// Setting it to its current state does nothing.
		/// </summary>
		[global::System.Xml.Serialization.XmlIgnore] public bool timeToStartSpecified { get { return _timeToStart != null; } set { if (value == (_timeToStart == null)) _timeToStart = value ? this.timeToStart : (int?)null; } }
		private int? _timeToEnd;
		/// <summary>
		/// Same optional pattern for field 5.
		/// </summary>
		[global::ProtoBuf.ProtoMember(5, Name=@"timeToEnd")] public int timeToEnd { get { return _timeToEnd ?? default(int); } set { _timeToEnd = value; } }
		[global::System.Xml.Serialization.XmlIgnore] public bool timeToEndSpecified { get { return _timeToEnd != null; } set { if (value == (_timeToEnd == null)) _timeToEnd = value ? this.timeToEnd : (int?)null; } }
		/// <summary>
		/// Each interval carries its own goals list, which starts empty.
		/// </summary>
		[global::ProtoBuf.ProtoMember(6, Name=@"goals")] public List<EventGoalProgress> goals { get; } = new List<EventGoalProgress>();
	}
	[global::System.Serializable, global::ProtoBuf.ProtoContract(Name=@"EventThresholdAchieved")] public class EventThresholdAchieved : global::ProtoBuf.Extensible {}
	[global::System.Serializable, global::ProtoBuf.ProtoContract(Name=@"EvolveRodReply")] public class EvolveRodReply : global::ProtoBuf.Extensible
	{
		[global::ProtoBuf.ProtoMember(1, Name=@"success")] public bool success { get; set; }
		[global::ProtoBuf.ProtoMember(2, Name=@"rod")] public Rod rod { get; set; }
	}
	/// <summary>
	/// rodId and every entry of resourceRodIds are ulongs, the type of Rod.instanceId. The list is
	/// sent exactly as built, so a duplicate id or the rodId itself inside the list is not filtered
	/// here.
	/// </summary>
	[global::System.Serializable, global::ProtoBuf.ProtoContract(Name=@"EvolveRodRequest")] public class EvolveRodRequest : global::ProtoBuf.Extensible
	{
		[global::ProtoBuf.ProtoMember(1, Name=@"rodId")] public ulong rodId { get; set; }
		[global::ProtoBuf.ProtoMember(2, Name=@"resourceRodIds")] public List<ulong> resourceRodIds { get; } = new List<ulong>();
	}
	[global::System.Serializable, global::ProtoBuf.ProtoContract(Name=@"ExitDuelReply")] public class ExitDuelReply : global::ProtoBuf.Extensible {}
	[global::System.Serializable, global::ProtoBuf.ProtoContract(Name=@"ExitDuelRequest")] public class ExitDuelRequest : global::ProtoBuf.Extensible {}
	/// <summary>
	/// level is an int, and slots is a list of PerkSlot in wire order. premium and rodsLocked read
	/// false when absent.
	/// </summary>
	[global::System.Serializable, global::ProtoBuf.ProtoContract(Name=@"ExtendedGear")] public class ExtendedGear : global::ProtoBuf.Extensible
	{
		[global::ProtoBuf.ProtoMember(1, Name=@"id")] public string id { get; set; }
		[global::ProtoBuf.ProtoMember(2, Name=@"premium")] public bool premium { get; set; }
		[global::ProtoBuf.ProtoMember(3, Name=@"rodsLocked")] public bool rodsLocked { get; set; }
		[global::ProtoBuf.ProtoMember(4, Name=@"level")] public int level { get; set; }
		[global::ProtoBuf.ProtoMember(5, Name=@"slots")] public List<PerkSlot> slots { get; } = new List<PerkSlot>();
	}
	/// <summary>
	/// A compact view of gear: a RodInfo, which has no instance id, and perk ids as plain strings.
	/// Ranking entries use it to describe another player's setup.
	/// </summary>
	[global::System.Serializable, global::ProtoBuf.ProtoContract(Name=@"ExtendedGearSimpleInfo")] public class ExtendedGearSimpleInfo : global::ProtoBuf.Extensible
	{
		[global::ProtoBuf.ProtoMember(1, Name=@"rod")] public RodInfo rod { get; set; }
		[global::ProtoBuf.ProtoMember(2, Name=@"perks")] public List<string> perks { get; } = new List<string>();
	}
	[global::System.Serializable, global::ProtoBuf.ProtoContract(Name=@"ExtendedGearsInfo")] public class ExtendedGearsInfo : global::ProtoBuf.Extensible
	{
		[global::ProtoBuf.ProtoMember(1, Name=@"extendedGears")] public List<ExtendedGear> extendedGears { get; } = new List<ExtendedGear>();
	}
	[global::System.Serializable, global::ProtoBuf.ProtoContract(Name=@"FacebookStoreProductInfo")] public class FacebookStoreProductInfo : global::ProtoBuf.Extensible {}
	/// <summary>
	/// atLeastSize and atMostSize are plain ints with no check that the first is not larger than
	/// the second.
	/// </summary>
	[global::System.Serializable, global::ProtoBuf.ProtoContract(Name=@"FailureFinishFishingInfo")] public class FailureFinishFishingInfo : global::ProtoBuf.Extensible
	{
		[global::ProtoBuf.ProtoMember(1, Name=@"atLeastSize")] public int atLeastSize { get; set; }
		[global::ProtoBuf.ProtoMember(2, Name=@"atMostSize")] public int atMostSize { get; set; }
	}
	/// <summary>
	/// successInfo and failureInfo are independent sub-messages, and each is null when its field is
	/// absent. Readers should test each for null rather than assume exactly one is set.
	/// </summary>
	[global::System.Serializable, global::ProtoBuf.ProtoContract(Name=@"FinishFishingReply")] public class FinishFishingReply : global::ProtoBuf.Extensible
	{
		[global::ProtoBuf.ProtoMember(1, Name=@"successInfo")] public SuccessFinishFishingInfo successInfo { get; set; }
		[global::ProtoBuf.ProtoMember(2, Name=@"failureInfo")] public FailureFinishFishingInfo failureInfo { get; set; }
	}
	/// <summary>
	/// result and combo are both plain fields. combo is an int sent as given.
	/// </summary>
	[global::System.Serializable, global::ProtoBuf.ProtoContract(Name=@"FinishFishingRequest")] public class FinishFishingRequest : global::ProtoBuf.Extensible
	{
		[global::ProtoBuf.ProtoMember(1, Name=@"result")] public FinishFishingRequest.FishingResult result { get; set; }
		[global::ProtoBuf.ProtoMember(2, Name=@"combo")] public int combo { get; set; }
		/// <summary>
		/// SUCCESS is 0, so a request built without setting result sends SUCCESS. Set it explicitly
		/// for FAILURE (1) or CANCELED (2).
		/// </summary>
		[global::ProtoBuf.ProtoContract(Name=@"FishingResult")] public enum FishingResult { SUCCESS, FAILURE, CANCELED }
	}
	/// <summary>
	/// force and time are floats. StartFishingReply carries a list of these records in its
	/// fishAggressions field.
	/// </summary>
	[global::System.Serializable, global::ProtoBuf.ProtoContract(Name=@"FishAggression")] public class FishAggression : global::ProtoBuf.Extensible
	{
		[global::ProtoBuf.ProtoMember(1, Name=@"force")] public float force { get; set; }
		[global::ProtoBuf.ProtoMember(2, Name=@"time")] public float time { get; set; }
	}
	[global::System.Serializable, global::ProtoBuf.ProtoContract(Name=@"FishCollection")] public class FishCollection : global::ProtoBuf.Extensible
	{
		[global::ProtoBuf.ProtoContract(Name=@"Status")] public enum Status {}
	}
	[global::System.Serializable, global::ProtoBuf.ProtoContract(Name=@"Fishery")] public class Fishery : global::ProtoBuf.Extensible {}
	[global::System.Serializable, global::ProtoBuf.ProtoContract(Name=@"FishInCollection")] public class FishInCollection : global::ProtoBuf.Extensible {}
	/// <summary>
	/// caught, limit and timeToNext are plain ints, and capped is a separate bool. capped is not
	/// derived from caught and limit here, so the two can disagree if the sender sets them so.
	/// </summary>
	[global::System.Serializable, global::ProtoBuf.ProtoContract(Name=@"FishingCap")] public class FishingCap : global::ProtoBuf.Extensible
	{
		[global::ProtoBuf.ProtoMember(1, Name=@"caught")] public int caught { get; set; }
		[global::ProtoBuf.ProtoMember(2, Name=@"limit")] public int limit { get; set; }
		[global::ProtoBuf.ProtoMember(3, Name=@"capped")] public bool capped { get; set; }
		[global::ProtoBuf.ProtoMember(4, Name=@"timeToNext")] public int timeToNext { get; set; }
	}
	[global::System.Serializable, global::ProtoBuf.ProtoContract(Name=@"FishingDetails")] public class FishingDetails : global::ProtoBuf.Extensible {}
	[global::System.Serializable, global::ProtoBuf.ProtoContract(Name=@"FishInstance")] public class FishInstance : global::ProtoBuf.Extensible {}
	[global::System.Serializable, global::ProtoBuf.ProtoContract(Name=@"FishToChooseInfo")] public class FishToChooseInfo : global::ProtoBuf.Extensible {}
	/// <summary>
	/// Pairs a ulong rod id, the type of Rod.instanceId, with a string lure id.
	/// </summary>
	[global::System.Serializable, global::ProtoBuf.ProtoContract(Name=@"ForceAssignLureToRod")] public class ForceAssignLureToRod : global::ProtoBuf.Extensible
	{
		[global::ProtoBuf.ProtoMember(1, Name=@"rodId")] public ulong rodId { get; set; }
		[global::ProtoBuf.ProtoMember(2, Name=@"lureId")] public string lureId { get; set; }
	}
	/// <summary>
	/// Returns a list of Rod rather than a single rod, so a reply can update several rods at once.
	/// The list is empty, not null, when none are sent.
	/// </summary>
	[global::System.Serializable, global::ProtoBuf.ProtoContract(Name=@"ForceAssignLureToRodReply")] public class ForceAssignLureToRodReply : global::ProtoBuf.Extensible
	{
		[global::ProtoBuf.ProtoMember(1, Name=@"success")] public bool success { get; set; }
		[global::ProtoBuf.ProtoMember(2, Name=@"rods")] public List<Rod> rods { get; } = new List<Rod>();
	}
	[global::System.Serializable, global::ProtoBuf.ProtoContract(Name=@"ForceFinishStoryQuest")] public class ForceFinishStoryQuest : global::ProtoBuf.Extensible {}
	[global::System.Serializable, global::ProtoBuf.ProtoContract(Name=@"ForceHproxyToken")] public class ForceHproxyToken : global::ProtoBuf.Extensible {}
	/// <summary>
	/// amount and timeToNext are plain ints that read 0 when absent.
	/// </summary>
	[global::System.Serializable, global::ProtoBuf.ProtoContract(Name=@"FreeReward")] public class FreeReward : global::ProtoBuf.Extensible
	{
		[global::ProtoBuf.ProtoMember(1, Name=@"amount")] public int amount { get; set; }
		[global::ProtoBuf.ProtoMember(2, Name=@"timeToNext")] public int timeToNext { get; set; }
	}
	[global::System.Serializable, global::ProtoBuf.ProtoContract(Name=@"GameCenterIdResolveRequest")] public class GameCenterIdResolveRequest : global::ProtoBuf.Extensible {}
	[global::System.Serializable, global::ProtoBuf.ProtoContract(Name=@"GameModelReply")] public class GameModelReply : global::ProtoBuf.Extensible {}
	[global::System.Serializable, global::ProtoBuf.ProtoContract(Name=@"GameModelRequest")] public class GameModelRequest : global::ProtoBuf.Extensible {}
	[global::System.Serializable, global::ProtoBuf.ProtoContract(Name=@"GameObject")] public class GameObject : global::ProtoBuf.Extensible {}
	[global::System.Serializable, global::ProtoBuf.ProtoContract(Name=@"GetClanApplicationsReply")] public class GetClanApplicationsReply : global::ProtoBuf.Extensible
	{
		[global::ProtoBuf.ProtoContract(Name=@"Status")] public enum Status {}
	}
	[global::System.Serializable, global::ProtoBuf.ProtoContract(Name=@"GetClanApplicationsRequest")] public class GetClanApplicationsRequest : global::ProtoBuf.Extensible {}
	[global::System.Serializable, global::ProtoBuf.ProtoContract(Name=@"GetClanInvitationsReply")] public class GetClanInvitationsReply : global::ProtoBuf.Extensible
	{
		[global::ProtoBuf.ProtoMember(1, Name=@"status")] public GetClanInvitationsReply.Status status { get; set; }
		[global::ProtoBuf.ProtoMember(2, Name=@"invitations")] public List<ClanInvitationInfo> invitations { get; } = new List<ClanInvitationInfo>();
		/// <summary>
		/// Ok is the only member and has the value 0, so status reads Ok whether or not field 1 is
		/// present.
		/// </summary>
		[global::ProtoBuf.ProtoContract(Name=@"Status")] public enum Status { Ok }
	}
	[global::System.Serializable, global::ProtoBuf.ProtoContract(Name=@"GetClanInvitationsRequest")] public class GetClanInvitationsRequest : global::ProtoBuf.Extensible {}
	[global::System.Serializable, global::ProtoBuf.ProtoContract(Name=@"GetClanPrestigeRankingReply")] public class GetClanPrestigeRankingReply : global::ProtoBuf.Extensible {}
	[global::System.Serializable, global::ProtoBuf.ProtoContract(Name=@"GetClanPrestigeRankingRequest")] public class GetClanPrestigeRankingRequest : global::ProtoBuf.Extensible {}
	[global::System.Serializable, global::ProtoBuf.ProtoContract(Name=@"GetClanRankingReply")] public class GetClanRankingReply : global::ProtoBuf.Extensible {}
	[global::System.Serializable, global::ProtoBuf.ProtoContract(Name=@"GetClanRankingRequest")] public class GetClanRankingRequest : global::ProtoBuf.Extensible {}
	[global::System.Serializable, global::ProtoBuf.ProtoContract(Name=@"GetClanWallRequest")] public class GetClanWallRequest : global::ProtoBuf.Extensible {}
	[global::System.Serializable, global::ProtoBuf.ProtoContract(Name=@"GetDuelFriendsRankingReply")] public class GetDuelFriendsRankingReply : global::ProtoBuf.Extensible {}
	[global::System.Serializable, global::ProtoBuf.ProtoContract(Name=@"GetDuelFriendsRankingRequest")] public class GetDuelFriendsRankingRequest : global::ProtoBuf.Extensible {}
	[global::System.Serializable, global::ProtoBuf.ProtoContract(Name=@"GetDuelRankingReply")] public class GetDuelRankingReply : global::ProtoBuf.Extensible {}
	[global::System.Serializable, global::ProtoBuf.ProtoContract(Name=@"GetDuelRankingRequest")] public class GetDuelRankingRequest : global::ProtoBuf.Extensible
	{
		[global::ProtoBuf.ProtoContract(Name=@"Mode")] public enum Mode {}
	}
	/// <summary>
	/// Combines an event's player entries, an optional clan ranking and reward ranges. clanRankings
	/// stays null when field 3 is absent.
	/// </summary>
	[global::System.Serializable, global::ProtoBuf.ProtoContract(Name=@"GetEventRankingReply")] public class GetEventRankingReply : global::ProtoBuf.Extensible
	{
		[global::ProtoBuf.ProtoMember(1, Name=@"eventId")] public string eventId { get; set; }
		[global::ProtoBuf.ProtoMember(2, Name=@"entries")] public List<EventRankingEntry> entries { get; } = new List<EventRankingEntry>();
		[global::ProtoBuf.ProtoMember(3, Name=@"clanRankings")] public EventClanRankings clanRankings { get; set; }
		[global::ProtoBuf.ProtoMember(4, Name=@"rewards")] public List<EventRankRewardRange> rewards { get; } = new List<EventRankRewardRange>();
	}
	[global::System.Serializable, global::ProtoBuf.ProtoContract(Name=@"GetEventRankingRequrest")] public class GetEventRankingRequrest : global::ProtoBuf.Extensible
	{
		[global::ProtoBuf.ProtoMember(1, Name=@"eventId")] public string eventId { get; set; }
	}
	[global::System.Serializable, global::ProtoBuf.ProtoContract(Name=@"GetEventReply")] public class GetEventReply : global::ProtoBuf.Extensible
	{
		[global::ProtoBuf.ProtoMember(1, Name=@"events")] public List<SingleEventInfo> events { get; } = new List<SingleEventInfo>();
	}
	[global::System.Serializable, global::ProtoBuf.ProtoContract(Name=@"GetEventsRequest")] public class GetEventsRequest : global::ProtoBuf.Extensible {}
	[global::System.Serializable, global::ProtoBuf.ProtoContract(Name=@"GetInitClanListForPlayerReply")] public class GetInitClanListForPlayerReply : global::ProtoBuf.Extensible
	{
		[global::ProtoBuf.ProtoMember(1, Name=@"clans")] public List<ClanInfo> clans { get; } = new List<ClanInfo>();
	}
	[global::System.Serializable, global::ProtoBuf.ProtoContract(Name=@"GetInitClanListForPlayerRequest")] public class GetInitClanListForPlayerRequest : global::ProtoBuf.Extensible {}
	/// <summary>
	/// lastSeenWallOrder is a long of the same kind as ClanChatInfo.order, so comparing it with
	/// entries' order values needs no conversion. clanInfo is null when field 1 is absent.
	/// </summary>
	[global::System.Serializable, global::ProtoBuf.ProtoContract(Name=@"GetMyClanInfoReply")] public class GetMyClanInfoReply : global::ProtoBuf.Extensible
	{
		[global::ProtoBuf.ProtoMember(1, Name=@"clanInfo")] public DetailedClanInfo clanInfo { get; set; }
		[global::ProtoBuf.ProtoMember(2, Name=@"timeToNextDonation")] public int timeToNextDonation { get; set; }
		[global::ProtoBuf.ProtoMember(3, Name=@"lastSeenWallOrder")] public long lastSeenWallOrder { get; set; }
	}
	[global::System.Serializable, global::ProtoBuf.ProtoContract(Name=@"GetMyClanInfoRequest")] public class GetMyClanInfoRequest : global::ProtoBuf.Extensible {}
	[global::System.Serializable, global::ProtoBuf.ProtoContract(Name=@"GetOptimalRodsOrderReply")] public class GetOptimalRodsOrderReply : global::ProtoBuf.Extensible {}
	[global::System.Serializable, global::ProtoBuf.ProtoContract(Name=@"GetOptimalRodsOrderRequest")] public class GetOptimalRodsOrderRequest : global::ProtoBuf.Extensible {}
	/// <summary>
	/// valid and rewards are separate fields. rewards reads as an empty list when none are sent,
	/// whatever the value of valid.
	/// </summary>
	[global::System.Serializable, global::ProtoBuf.ProtoContract(Name=@"GiftCodeClaimReply")] public class GiftCodeClaimReply : global::ProtoBuf.Extensible
	{
		[global::ProtoBuf.ProtoMember(1, Name=@"valid")] public bool valid { get; set; }
		[global::ProtoBuf.ProtoMember(2, Name=@"rewards")] public List<ClaimableReward> rewards { get; } = new List<ClaimableReward>();
	}
	[global::System.Serializable, global::ProtoBuf.ProtoContract(Name=@"GiftCodeClaimRequest")] public class GiftCodeClaimRequest : global::ProtoBuf.Extensible
	{
		[global::ProtoBuf.ProtoMember(1, Name=@"code")] public string code { get; set; }
	}
	[global::System.Serializable, global::ProtoBuf.ProtoContract(Name=@"GivenClanEventReward")] public class GivenClanEventReward : global::ProtoBuf.Extensible
	{
		[global::ProtoBuf.ProtoMember(1, Name=@"eventId")] public string eventId { get; set; }
		[global::ProtoBuf.ProtoMember(2, Name=@"rewards")] public List<ClaimableReward> rewards { get; } = new List<ClaimableReward>();
	}
	[global::System.Serializable, global::ProtoBuf.ProtoContract(Name=@"GivenGuaranteedShortEventReward")] public class GivenGuaranteedShortEventReward : global::ProtoBuf.Extensible {}
	[global::System.Serializable, global::ProtoBuf.ProtoContract(Name=@"GivenRankingShortEventReward")] public class GivenRankingShortEventReward : global::ProtoBuf.Extensible {}
	[global::System.Serializable, global::ProtoBuf.ProtoContract(Name=@"GivenRewardMessage")] public class GivenRewardMessage : global::ProtoBuf.Extensible {}
	/// <summary>
	/// Three separate ClaimableReward lists, each empty when absent. A single event result can
	/// carry guaranteed, ranking and clan-ranking rewards together.
	/// </summary>
	[global::System.Serializable, global::ProtoBuf.ProtoContract(Name=@"GivenShortEventReward")] public class GivenShortEventReward : global::ProtoBuf.Extensible
	{
		[global::ProtoBuf.ProtoMember(1, Name=@"eventId")] public string eventId { get; set; }
		[global::ProtoBuf.ProtoMember(2, Name=@"nameId")] public string nameId { get; set; }
		[global::ProtoBuf.ProtoMember(3, Name=@"guaranteed")] public List<ClaimableReward> guaranteed { get; } = new List<ClaimableReward>();
		[global::ProtoBuf.ProtoMember(4, Name=@"ranking")] public List<ClaimableReward> ranking { get; } = new List<ClaimableReward>();
		[global::ProtoBuf.ProtoMember(5, Name=@"clanRanking")] public List<ClaimableReward> clanRanking { get; } = new List<ClaimableReward>();
	}
	[global::System.Serializable, global::ProtoBuf.ProtoContract(Name=@"GooglePlayServicesIdResolveRequest")] public class GooglePlayServicesIdResolveRequest : global::ProtoBuf.Extensible {}
	/// <summary>
	/// versionCode is an int and osType the shared OperatingSystemType. A Hello that never sets
	/// osType sends Editor, the enum's 0 value.
	/// </summary>
	[global::System.Serializable, global::ProtoBuf.ProtoContract(Name=@"Hello")] public class Hello : global::ProtoBuf.Extensible
	{
		[global::ProtoBuf.ProtoMember(1, Name=@"versionCode")] public int versionCode { get; set; }
		[global::ProtoBuf.ProtoMember(2, Name=@"osType")] public OperatingSystemType osType { get; set; }
		[global::ProtoBuf.ProtoMember(3, Name=@"needsAuthId")] public bool needsAuthId { get; set; }
	}
	[global::System.Serializable, global::ProtoBuf.ProtoContract(Name=@"HelloReply")] public class HelloReply : global::ProtoBuf.Extensible
	{
		[global::ProtoBuf.ProtoMember(1, Name=@"isVersionCurrent")] public bool isVersionCurrent { get; set; }
		/// <summary>
		/// _authId stays null until set or decoded. Null marks "not sent".
		/// </summary>
		private string _authId;
		/// <summary>
		/// The getter returns an empty string while _authId is null, so reading authId never gives
		/// null. An absent value and a sent empty string look the same through this property.
		/// </summary>
		[global::ProtoBuf.ProtoMember(2, Name=@"authId")] public string authId { get { return _authId ?? ""; } set { _authId = value; } }
		/// <summary>
		/// authIdSpecified is true only when a value was stored. Setting it true on an absent value
		/// stores the empty string, and setting it false drops the stored string.
		/// </summary>
		[global::System.Xml.Serialization.XmlIgnore] public bool authIdSpecified { get { return _authId != null; } set { if (value == (_authId == null)) _authId = value ? this.authId : (string)null; } }
		[global::ProtoBuf.ProtoMember(3, Name=@"isReviewVersion")] public bool isReviewVersion { get; set; }
	}
	/// <summary>
	/// reward may be null. The nested Result enum declares no members.
	/// </summary>
	[global::System.Serializable, global::ProtoBuf.ProtoContract(Name=@"InAppPurchaseCompletedMessage")] public class InAppPurchaseCompletedMessage : global::ProtoBuf.Extensible
	{
		[global::ProtoBuf.ProtoMember(1, Name=@"reward")] public ClaimableReward reward { get; set; }
		[global::ProtoBuf.ProtoContract(Name=@"Result")] public enum Result {}
	}
	/// <summary>
	/// basicItems and allItems are independent string lists that both start empty. Nothing here
	/// requires one to be a subset of the other.
	/// </summary>
	[global::System.Serializable, global::ProtoBuf.ProtoContract(Name=@"InAppPurchaseInitReply")] public class InAppPurchaseInitReply : global::ProtoBuf.Extensible
	{
		[global::ProtoBuf.ProtoMember(1, Name=@"basicItems")] public List<string> basicItems { get; } = new List<string>();
		[global::ProtoBuf.ProtoMember(2, Name=@"allItems")] public List<string> allItems { get; } = new List<string>();
	}
	/// <summary>
	/// store is the shared Store enum, whose 0 value is EDITOR. A request that never sets store
	/// sends EDITOR.
	/// </summary>
	[global::System.Serializable, global::ProtoBuf.ProtoContract(Name=@"InAppPurchaseInitRequest")] public class InAppPurchaseInitRequest : global::ProtoBuf.Extensible
	{
		[global::ProtoBuf.ProtoMember(1, Name=@"store")] public Store store { get; set; }
	}
	[global::System.Serializable, global::ProtoBuf.ProtoContract(Name=@"InAppPurchaseVerifyReceiptReply")] public class InAppPurchaseVerifyReceiptReply : global::ProtoBuf.Extensible
	{
		[global::ProtoBuf.ProtoMember(1, Name=@"valid")] public bool valid { get; set; }
		[global::ProtoBuf.ProtoMember(2, Name=@"reward")] public ClaimableReward reward { get; set; }
	}
	/// <summary>
	/// itemId, transactionId and receipt are sent as given, and any of them may be null. store has
	/// the same default as in InAppPurchaseInitRequest.
	/// </summary>
	[global::System.Serializable, global::ProtoBuf.ProtoContract(Name=@"InAppPurchaseVerifyReceiptRequest")] public class InAppPurchaseVerifyReceiptRequest : global::ProtoBuf.Extensible
	{
		[global::ProtoBuf.ProtoMember(1, Name=@"itemId")] public string itemId { get; set; }
		[global::ProtoBuf.ProtoMember(2, Name=@"transactionId")] public string transactionId { get; set; }
		[global::ProtoBuf.ProtoMember(3, Name=@"receipt")] public string receipt { get; set; }
		[global::ProtoBuf.ProtoMember(4, Name=@"store")] public Store store { get; set; }
	}
	[global::System.Serializable, global::ProtoBuf.ProtoContract(Name=@"InboxOpenedReply")] public class InboxOpenedReply : global::ProtoBuf.Extensible
	{
		[global::ProtoBuf.ProtoMember(1, Name=@"messagesToShow")] public List<string> messagesToShow { get; } = new List<string>();
	}
	[global::System.Serializable, global::ProtoBuf.ProtoContract(Name=@"InboxOpenedRequest")] public class InboxOpenedRequest : global::ProtoBuf.Extensible {}
	/// <summary>
	/// A duel snapshot: opponent info, both scores, an int countdown, and the fishery and lure ids
	/// as strings. opponent is null when field 1 is absent.
	/// </summary>
	[global::System.Serializable, global::ProtoBuf.ProtoContract(Name=@"InDuelInfo")] public class InDuelInfo : global::ProtoBuf.Extensible
	{
		[global::ProtoBuf.ProtoMember(1, Name=@"opponent")] public PlayerGeneralInfo opponent { get; set; }
		[global::ProtoBuf.ProtoMember(2, Name=@"score")] public int score { get; set; }
		[global::ProtoBuf.ProtoMember(3, Name=@"opponentScore")] public int opponentScore { get; set; }
		[global::ProtoBuf.ProtoMember(4, Name=@"timeToEnd")] public int timeToEnd { get; set; }
		[global::ProtoBuf.ProtoMember(5, Name=@"fisheryId")] public string fisheryId { get; set; }
		[global::ProtoBuf.ProtoMember(6, Name=@"lureId")] public string lureId { get; set; }
	}
	[global::System.Serializable, global::ProtoBuf.ProtoContract(Name=@"InstantLooseReply")] public class InstantLooseReply : global::ProtoBuf.Extensible {}
	[global::System.Serializable, global::ProtoBuf.ProtoContract(Name=@"InstantLooseRequest")] public class InstantLooseRequest : global::ProtoBuf.Extensible {}
	[global::System.Serializable, global::ProtoBuf.ProtoContract(Name=@"InviteToClanReply")] public class InviteToClanReply : global::ProtoBuf.Extensible
	{
		[global::ProtoBuf.ProtoContract(Name=@"Status")] public enum Status {}
	}
	[global::System.Serializable, global::ProtoBuf.ProtoContract(Name=@"InviteToClanRequest")] public class InviteToClanRequest : global::ProtoBuf.Extensible {}
	[global::System.Serializable, global::ProtoBuf.ProtoContract(Name=@"ItemReward")] public class ItemReward : global::ProtoBuf.Extensible
	{
		[global::ProtoBuf.ProtoContract(Name=@"Type")] public enum Type {}
	}
	[global::System.Serializable, global::ProtoBuf.ProtoContract(Name=@"JoinClanReply")] public class JoinClanReply : global::ProtoBuf.Extensible
	{
		[global::ProtoBuf.ProtoContract(Name=@"Status")] public enum Status {}
	}
	[global::System.Serializable, global::ProtoBuf.ProtoContract(Name=@"JoinClanRequest")] public class JoinClanRequest : global::ProtoBuf.Extensible {}
	[global::System.Serializable, global::ProtoBuf.ProtoContract(Name=@"KickClanMemberReply")] public class KickClanMemberReply : global::ProtoBuf.Extensible
	{
		[global::ProtoBuf.ProtoMember(1, Name=@"status")] public KickClanMemberReply.Status status { get; set; }
		[global::ProtoBuf.ProtoContract(Name=@"Status")] public enum Status { Ok, NoPermission }
	}
	[global::System.Serializable, global::ProtoBuf.ProtoContract(Name=@"KickClanMemberRequest")] public class KickClanMemberRequest : global::ProtoBuf.Extensible
	{
		[global::ProtoBuf.ProtoMember(1, Name=@"playerId")] public string playerId { get; set; }
	}
	/// <summary>
	/// Only the clan name is carried, so a reader learns which clan it was but not the clan's id.
	/// </summary>
	[global::System.Serializable, global::ProtoBuf.ProtoContract(Name=@"KickedOutFromClanMessage")] public class KickedOutFromClanMessage : global::ProtoBuf.Extensible
	{
		[global::ProtoBuf.ProtoMember(1, Name=@"clanName")] public string clanName { get; set; }
	}
	[global::System.Serializable, global::ProtoBuf.ProtoContract(Name=@"LeaveClanReply")] public class LeaveClanReply : global::ProtoBuf.Extensible
	{
		[global::ProtoBuf.ProtoMember(1, Name=@"status")] public LeaveClanReply.Status status { get; set; }
		/// <summary>
		/// Ok is 0 and NotInClan is 1, so an absent status reads as Ok.
		/// </summary>
		[global::ProtoBuf.ProtoContract(Name=@"Status")] public enum Status { Ok, NotInClan }
	}
	[global::System.Serializable, global::ProtoBuf.ProtoContract(Name=@"LeaveClanRequest")] public class LeaveClanRequest : global::ProtoBuf.Extensible {}
	/// <summary>
	/// Pairs the new level with an optional reward that is null when field 2 is absent.
	/// </summary>
	[global::System.Serializable, global::ProtoBuf.ProtoContract(Name=@"LevelUpMessage")] public class LevelUpMessage : global::ProtoBuf.Extensible
	{
		[global::ProtoBuf.ProtoMember(1, Name=@"level")] public int level { get; set; }
		[global::ProtoBuf.ProtoMember(2, Name=@"reward")] public ClaimableReward reward { get; set; }
	}
	[global::System.Serializable, global::ProtoBuf.ProtoContract(Name=@"LinkedAccountInfoReply")] public class LinkedAccountInfoReply : global::ProtoBuf.Extensible {}
	[global::System.Serializable, global::ProtoBuf.ProtoContract(Name=@"Lock")] public class Lock : global::ProtoBuf.Extensible {}
	/// <summary>
	/// CHAMPIONSHIP is the only member and has the value 0, so UnlockedFeatureMessage.feature reads
	/// CHAMPIONSHIP whether or not its field is present.
	/// </summary>
	[global::ProtoBuf.ProtoContract(Name=@"LockedFeatureType")] public enum LockedFeatureType { CHAMPIONSHIP }
	/// <summary>
	/// One key-value string pair, held in LockitLanguage.sentences.
	/// </summary>
	[global::System.Serializable, global::ProtoBuf.ProtoContract(Name=@"Lockit")] public class Lockit : global::ProtoBuf.Extensible
	{
		[global::ProtoBuf.ProtoMember(1, Name=@"key")] public string key { get; set; }
		[global::ProtoBuf.ProtoMember(2, Name=@"value")] public string value { get; set; }
	}
	[global::System.Serializable, global::ProtoBuf.ProtoContract(Name=@"LockitLanguage")] public class LockitLanguage : global::ProtoBuf.Extensible
	{
		[global::ProtoBuf.ProtoMember(1, Name=@"languageId")] public string languageId { get; set; }
		/// <summary>
		/// sentences is a list, not a dictionary, so duplicate keys are kept as separate entries in
		/// wire order. A lookup built from the list decides which duplicate wins.
		/// </summary>
		[global::ProtoBuf.ProtoMember(2, Name=@"sentences")] public List<Lockit> sentences { get; } = new List<Lockit>();
	}
	[global::System.Serializable, global::ProtoBuf.ProtoContract(Name=@"LockitModel")] public class LockitModel : global::ProtoBuf.Extensible
	{
		[global::ProtoBuf.ProtoMember(1, Name=@"languages")] public List<LockitLanguage> languages { get; } = new List<LockitLanguage>();
	}
	[global::System.Serializable, global::ProtoBuf.ProtoContract(Name=@"LockitReply")] public class LockitReply : global::ProtoBuf.Extensible {}
	[global::System.Serializable, global::ProtoBuf.ProtoContract(Name=@"LockitRequest")] public class LockitRequest : global::ProtoBuf.Extensible {}
	[global::System.Serializable, global::ProtoBuf.ProtoContract(Name=@"LockType")] public class LockType : global::ProtoBuf.Extensible {}
	/// <summary>
	/// Mixes flags, counts and payloads. model is a raw byte array that this class does not parse,
	/// lockits is a list of LockitLanguage, and rodo stays null unless field 3 is present.
	/// </summary>
	[global::System.Serializable, global::ProtoBuf.ProtoContract(Name=@"LoginReply")] public class LoginReply : global::ProtoBuf.Extensible
	{
		[global::ProtoBuf.ProtoMember(1, Name=@"registration")] public bool registration { get; set; }
		[global::ProtoBuf.ProtoMember(2, Name=@"additionalContentSize")] public int additionalContentSize { get; set; }
		[global::ProtoBuf.ProtoMember(3, Name=@"rodo")] public NeedRodoClaimMessage rodo { get; set; }
		/// <summary>
		/// A byte array is length-prefixed on the wire and decoded as one block. Its contents are
		/// not interpreted by this contract.
		/// </summary>
		[global::ProtoBuf.ProtoMember(4, Name=@"model")] public byte[] model { get; set; }
		[global::ProtoBuf.ProtoMember(5, Name=@"lockits")] public List<LockitLanguage> lockits { get; } = new List<LockitLanguage>();
		[global::ProtoBuf.ProtoMember(6, Name=@"playerId")] public string playerId { get; set; }
		[global::ProtoBuf.ProtoMember(7, Name=@"playerNumber")] public long playerNumber { get; set; }
	}
	/// <summary>
	/// Thirteen independent fields, mostly strings that stay null unless set. requestLockits is a
	/// bool, so a request that does not set it sends false. appLinkData is a list of AppLinkData
	/// that starts empty.
	/// </summary>
	[global::System.Serializable, global::ProtoBuf.ProtoContract(Name=@"LoginRequest")] public class LoginRequest : global::ProtoBuf.Extensible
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
	/// <summary>
	/// Ties a lure id and its amount to a FishingCap record, which is null when field 1 is absent.
	/// </summary>
	[global::System.Serializable, global::ProtoBuf.ProtoContract(Name=@"Lure")] public class Lure : global::ProtoBuf.Extensible
	{
		[global::ProtoBuf.ProtoMember(1, Name=@"cap")] public FishingCap cap { get; set; }
		[global::ProtoBuf.ProtoMember(2, Name=@"id")] public string id { get; set; }
		[global::ProtoBuf.ProtoMember(3, Name=@"amount")] public int amount { get; set; }
	}
	[global::System.Serializable, global::ProtoBuf.ProtoContract(Name=@"LureFromBooster")] public class LureFromBooster : global::ProtoBuf.Extensible {}
	[global::System.Serializable, global::ProtoBuf.ProtoContract(Name=@"MapField")] public class MapField : global::ProtoBuf.Extensible {}
	[global::System.Serializable, global::ProtoBuf.ProtoContract(Name=@"MarkClanWallMessageSeenReply")] public class MarkClanWallMessageSeenReply : global::ProtoBuf.Extensible {}
	[global::System.Serializable, global::ProtoBuf.ProtoContract(Name=@"MarkClanWallMessageSeenRequest")] public class MarkClanWallMessageSeenRequest : global::ProtoBuf.Extensible
	{
		[global::ProtoBuf.ProtoMember(1, Name=@"order")] public long order { get; set; }
	}
	[global::System.Serializable, global::ProtoBuf.ProtoContract(Name=@"MarkLureAsSeenReply")] public class MarkLureAsSeenReply : global::ProtoBuf.Extensible {}
	[global::System.Serializable, global::ProtoBuf.ProtoContract(Name=@"MarkLureAsSeenRequest")] public class MarkLureAsSeenRequest : global::ProtoBuf.Extensible {}
	[global::System.Serializable, global::ProtoBuf.ProtoContract(Name=@"MarkRodAsSeenReply")] public class MarkRodAsSeenReply : global::ProtoBuf.Extensible {}
	/// <summary>
	/// rodId is a ulong, the type of Rod.instanceId.
	/// </summary>
	[global::System.Serializable, global::ProtoBuf.ProtoContract(Name=@"MarkRodAsSeenRequest")] public class MarkRodAsSeenRequest : global::ProtoBuf.Extensible
	{
		[global::ProtoBuf.ProtoMember(1, Name=@"rodId")] public ulong rodId { get; set; }
	}
	[global::System.Serializable, global::ProtoBuf.ProtoContract(Name=@"MarkSeenWindowIntroductionReply")] public class MarkSeenWindowIntroductionReply : global::ProtoBuf.Extensible {}
	[global::System.Serializable, global::ProtoBuf.ProtoContract(Name=@"MarkSeenWindowIntroductionRequest")] public class MarkSeenWindowIntroductionRequest : global::ProtoBuf.Extensible {}
	[global::System.Serializable, global::ProtoBuf.ProtoContract(Name=@"MultiMessageReply")] public class MultiMessageReply : global::ProtoBuf.Extensible {}
	[global::System.Serializable, global::ProtoBuf.ProtoContract(Name=@"MultiMessageRequest")] public class MultiMessageRequest : global::ProtoBuf.Extensible {}
	/// <summary>
	/// playerInfo and CurrentChampionshipInfo are separate sub-messages, and either may be null.
	/// </summary>
	[global::System.Serializable, global::ProtoBuf.ProtoContract(Name=@"MyProfileReply")] public class MyProfileReply : global::ProtoBuf.Extensible
	{
		[global::ProtoBuf.ProtoMember(1, Name=@"playerInfo")] public PlayerInfo playerInfo { get; set; }
		/// <summary>
		/// The property has the same name as its type. C# allows this, and the name resolves by
		/// context to the type or the member. On the wire only field number 2 matters.
		/// </summary>
		[global::ProtoBuf.ProtoMember(2, Name=@"CurrentChampionshipInfo")] public CurrentChampionshipInfo CurrentChampionshipInfo { get; set; }
	}
	[global::System.Serializable, global::ProtoBuf.ProtoContract(Name=@"MyProfileRequest")] public class MyProfileRequest : global::ProtoBuf.Extensible {}
	[global::System.Serializable, global::ProtoBuf.ProtoContract(Name=@"NameChangePossibilityUpdate")] public class NameChangePossibilityUpdate : global::ProtoBuf.Extensible {}
	[global::System.Serializable, global::ProtoBuf.ProtoContract(Name=@"NameChangeReply")] public class NameChangeReply : global::ProtoBuf.Extensible
	{
		/// <summary>
		/// accepted is a plain bool, so a reply without field 1 reads as false.
		/// </summary>
		[global::ProtoBuf.ProtoMember(1, Name=@"accepted")] public bool accepted { get; set; }
	}
	[global::System.Serializable, global::ProtoBuf.ProtoContract(Name=@"NameChangeRequest")] public class NameChangeRequest : global::ProtoBuf.Extensible
	{
		[global::ProtoBuf.ProtoMember(1, Name=@"name")] public string name { get; set; }
	}
	[global::System.Serializable, global::ProtoBuf.ProtoContract(Name=@"NeedRodoClaimMessage")] public class NeedRodoClaimMessage : global::ProtoBuf.Extensible {}
	/// <summary>
	/// Pairs a nested user record with a platform value and an authId string.
	/// </summary>
	[global::System.Serializable, global::ProtoBuf.ProtoContract(Name=@"ZenvalorLoginCheckRequest")] public class ZenvalorLoginCheckRequest : global::ProtoBuf.Extensible
	{
		[global::ProtoBuf.ProtoMember(1, Name=@"user")] public ZenvalorUser user { get; set; }
		[global::ProtoBuf.ProtoMember(2, Name=@"platform")] public ZenvalorLoginCheckRequest.Platform platform { get; set; }
		[global::ProtoBuf.ProtoMember(3, Name=@"authId")] public string authId { get; set; }
		/// <summary>
		/// DEBUG is 0, so a request that never sets platform sends DEBUG. The other members follow
		/// as 1 and 2.
		/// </summary>
		[global::ProtoBuf.ProtoContract(Name=@"Platform")] public enum Platform { DEBUG, NUSDK, NPSDK }
	}
	[global::System.Serializable, global::ProtoBuf.ProtoContract(Name=@"ZenvalorServiceIdResolveRequest")] public class ZenvalorServiceIdResolveRequest : global::ProtoBuf.Extensible {}
	[global::System.Serializable, global::ProtoBuf.ProtoContract(Name=@"ZenvalorStoreProductInfo")] public class ZenvalorStoreProductInfo : global::ProtoBuf.Extensible {}
	[global::System.Serializable, global::ProtoBuf.ProtoContract(Name=@"ZenvalorUser")] public class ZenvalorUser : global::ProtoBuf.Extensible
	{
		[global::ProtoBuf.ProtoMember(1, Name=@"id")] public long id { get; set; }
		[global::ProtoBuf.ProtoMember(2, Name=@"channelId")] public string channelId { get; set; }
		[global::ProtoBuf.ProtoMember(3, Name=@"channelUserId")] public string channelUserId { get; set; }
		[global::ProtoBuf.ProtoMember(4, Name=@"productCode")] public string productCode { get; set; }
		[global::ProtoBuf.ProtoMember(5, Name=@"token")] public string token { get; set; }
		[global::ProtoBuf.ProtoMember(6, Name=@"userName")] public string userName { get; set; }
	}
	[global::System.Serializable, global::ProtoBuf.ProtoContract(Name=@"NewContentNotificationMessage")] public class NewContentNotificationMessage : global::ProtoBuf.Extensible
	{
		/// <summary>
		/// isRestartForced is a plain bool that reads false when absent.
		/// </summary>
		[global::ProtoBuf.ProtoMember(1, Name=@"isRestartForced")] public bool isRestartForced { get; set; }
	}
	/// <summary>
	/// type uses the nested Type enum, in which OFFERPACK is 0. bought reads false when absent.
	/// </summary>
	[global::System.Serializable, global::ProtoBuf.ProtoContract(Name=@"OfferedBundle")] public class OfferedBundle : global::ProtoBuf.Extensible
	{
		[global::ProtoBuf.ProtoMember(1, Name=@"id")] public string id { get; set; }
		[global::ProtoBuf.ProtoMember(2, Name=@"bundleId")] public string bundleId { get; set; }
		[global::ProtoBuf.ProtoMember(3, Name=@"type")] public OfferedBundle.Type type { get; set; }
		[global::ProtoBuf.ProtoMember(4, Name=@"bought")] public bool bought { get; set; }
		[global::ProtoBuf.ProtoContract(Name=@"Type")] public enum Type { OFFERPACK, CHALLENGE, DAILY_DEAL }
	}
	[global::System.Serializable, global::ProtoBuf.ProtoContract(Name=@"OneSignalIdSubmit")] public class OneSignalIdSubmit : global::ProtoBuf.Extensible {}
	[global::System.Serializable, global::ProtoBuf.ProtoContract(Name=@"OneSignalIdSubmitReply")] public class OneSignalIdSubmitReply : global::ProtoBuf.Extensible {}
	[global::System.Serializable, global::ProtoBuf.ProtoContract(Name=@"OneSignalTag")] public class OneSignalTag : global::ProtoBuf.Extensible {}
	/// <summary>
	/// Ok is 0, so a reply without field 1 reads as Ok even if reward is null. Check reward for
	/// null before granting anything.
	/// </summary>
	[global::System.Serializable, global::ProtoBuf.ProtoContract(Name=@"OpenClanChestReply")] public class OpenClanChestReply : global::ProtoBuf.Extensible
	{
		[global::ProtoBuf.ProtoMember(1, Name=@"status")] public OpenClanChestReply.Status status { get; set; }
		[global::ProtoBuf.ProtoMember(2, Name=@"reward")] public ClaimableReward reward { get; set; }
		[global::ProtoBuf.ProtoContract(Name=@"Status")] public enum Status { Ok, NotAvailable }
	}
	[global::System.Serializable, global::ProtoBuf.ProtoContract(Name=@"OpenClanChestRequest")] public class OpenClanChestRequest : global::ProtoBuf.Extensible {}
	[global::System.Serializable, global::ProtoBuf.ProtoContract(Name=@"OpeningTimedBoosterInfo")] public class OpeningTimedBoosterInfo : global::ProtoBuf.Extensible {}
	/// <summary>
	/// The values run from Editor = 0 to 5 in declaration order, and Hello and LoginRequest both
	/// use them. Add new platforms at the end so the existing numbers keep their meaning.
	/// </summary>
	[global::ProtoBuf.ProtoContract(Name=@"OperatingSystemType")] public enum OperatingSystemType { Editor, Android, iOS, Bazaar, ZenvalorAndroid, ZenvalorIOS }
	[global::System.Serializable, global::ProtoBuf.ProtoContract(Name=@"OpponentFoundMessage")] public class OpponentFoundMessage : global::ProtoBuf.Extensible
	{
		[global::ProtoBuf.ProtoMember(1, Name=@"opponent")] public PlayerGeneralInfo opponent { get; set; }
	}
	[global::System.Serializable, global::ProtoBuf.ProtoContract(Name=@"ParametrizedTranslation")] public class ParametrizedTranslation : global::ProtoBuf.Extensible {}
	[global::System.Serializable, global::ProtoBuf.ProtoContract(Name=@"ParametrizedTranslationParameter")] public class ParametrizedTranslationParameter : global::ProtoBuf.Extensible {}
	[global::System.Serializable, global::ProtoBuf.ProtoContract(Name=@"PerkEffect")] public class PerkEffect : global::ProtoBuf.Extensible {}
	[global::System.Serializable, global::ProtoBuf.ProtoContract(Name=@"PerkInSlot")] public class PerkInSlot : global::ProtoBuf.Extensible {}
	/// <summary>
	/// perkId is a string and isNew a bool that reads false when absent. ExtendedGear.slots holds
	/// these in slot order as written.
	/// </summary>
	[global::System.Serializable, global::ProtoBuf.ProtoContract(Name=@"PerkSlot")] public class PerkSlot : global::ProtoBuf.Extensible
	{
		[global::ProtoBuf.ProtoMember(1, Name=@"perkId")] public string perkId { get; set; }
		[global::ProtoBuf.ProtoMember(2, Name=@"isNew")] public bool isNew { get; set; }
	}
	/// <summary>
	/// The public player record reused by rankings, clans, duels and donations. Each string field
	/// is null when absent, and level and throphies read 0.
	/// </summary>
	[global::System.Serializable, global::ProtoBuf.ProtoContract(Name=@"PlayerGeneralInfo")] public class PlayerGeneralInfo : global::ProtoBuf.Extensible
	{
		[global::ProtoBuf.ProtoMember(1, Name=@"id")] public string id { get; set; }
		[global::ProtoBuf.ProtoMember(2, Name=@"name")] public string name { get; set; }
		[global::ProtoBuf.ProtoMember(3, Name=@"level")] public int level { get; set; }
		[global::ProtoBuf.ProtoMember(4, Name=@"throphies")] public int throphies { get; set; }
		[global::ProtoBuf.ProtoMember(5, Name=@"country")] public string country { get; set; }
		[global::ProtoBuf.ProtoMember(6, Name=@"facebookUserId")] public string facebookUserId { get; set; }
		[global::ProtoBuf.ProtoMember(7, Name=@"clanName")] public string clanName { get; set; }
	}
	/// <summary>
	/// The player's full state in twenty-two fields. Its lists start empty, and its nested records
	/// (tutorial, backpack, equipment, generalInfo and others) stay null when their fields are
	/// absent. The counts are plain ints that read 0 when absent.
	/// </summary>
	[global::System.Serializable, global::ProtoBuf.ProtoContract(Name=@"PlayerInfo")] public class PlayerInfo : global::ProtoBuf.Extensible
	{
		[global::ProtoBuf.ProtoMember(1, Name=@"availableRewardedAds")] public List<string> availableRewardedAds { get; } = new List<string>();
		[global::ProtoBuf.ProtoMember(2, Name=@"rewardedAdsEnabled")] public bool rewardedAdsEnabled { get; set; }
		/// <summary>
		/// storyQuests and achievementQuest both hold Quest records. Which list a quest came from
		/// is the only thing that separates the two kinds here, since Quest itself has no type
		/// field.
		/// </summary>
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
	[global::System.Serializable, global::ProtoBuf.ProtoContract(Name=@"PlayerLastActivityInfo")] public class PlayerLastActivityInfo : global::ProtoBuf.Extensible {}
	[global::System.Serializable, global::ProtoBuf.ProtoContract(Name=@"PlayerProfileReply")] public class PlayerProfileReply : global::ProtoBuf.Extensible
	{
		[global::ProtoBuf.ProtoMember(1, Name=@"playerInfo")] public PlayerInfo playerInfo { get; set; }
	}
	[global::System.Serializable, global::ProtoBuf.ProtoContract(Name=@"PlayerProfileRequest")] public class PlayerProfileRequest : global::ProtoBuf.Extensible
	{
		[global::ProtoBuf.ProtoMember(1, Name=@"playerId")] public string playerId { get; set; }
	}
	[global::System.Serializable, global::ProtoBuf.ProtoContract(Name=@"Price")] public class Price : global::ProtoBuf.Extensible {}
	[global::System.Serializable, global::ProtoBuf.ProtoContract(Name=@"PurchaseOfferedBundle")] public class PurchaseOfferedBundle : global::ProtoBuf.Extensible {}
	[global::System.Serializable, global::ProtoBuf.ProtoContract(Name=@"PurchaseOfferedBundleReply")] public class PurchaseOfferedBundleReply : global::ProtoBuf.Extensible {}
	[global::System.Serializable, global::ProtoBuf.ProtoContract(Name=@"PurchaseWaitingForClaimReply")] public class PurchaseWaitingForClaimReply : global::ProtoBuf.Extensible {}
	/// <summary>
	/// id, progress and completed are the whole quest state. progress is an int with no target
	/// stored alongside it in this class.
	/// </summary>
	[global::System.Serializable, global::ProtoBuf.ProtoContract(Name=@"Quest")] public class Quest : global::ProtoBuf.Extensible
	{
		[global::ProtoBuf.ProtoMember(1, Name=@"id")] public string id { get; set; }
		[global::ProtoBuf.ProtoMember(2, Name=@"progress")] public int progress { get; set; }
		[global::ProtoBuf.ProtoMember(3, Name=@"completed")] public bool completed { get; set; }
		/// <summary>
		/// STORY is 0 and ACHIEVEMENT is 1. ProtoEnumUtils.ToContentModel converts these to
		/// QuestType through Enum.Parse on the member name, so renaming a member here requires a
		/// QuestType member of the same name, or that parse throws.
		/// </summary>
		[global::ProtoBuf.ProtoContract(Name=@"Type")] public enum Type { STORY, ACHIEVEMENT }
	}
	/// <summary>
	/// Carries the quest id, its kind as Quest.Type, and an optional reward. questType reads as
	/// STORY when field 2 is absent.
	/// </summary>
	[global::System.Serializable, global::ProtoBuf.ProtoContract(Name=@"QuestCompletedMessage")] public class QuestCompletedMessage : global::ProtoBuf.Extensible
	{
		[global::ProtoBuf.ProtoMember(1, Name=@"questId")] public string questId { get; set; }
		[global::ProtoBuf.ProtoMember(2, Name=@"questType")] public Quest.Type questType { get; set; }
		[global::ProtoBuf.ProtoMember(3, Name=@"reward")] public ClaimableReward reward { get; set; }
	}
	[global::System.Serializable, global::ProtoBuf.ProtoContract(Name=@"RandomLuresReward")] public class RandomLuresReward : global::ProtoBuf.Extensible {}
	[global::System.Serializable, global::ProtoBuf.ProtoContract(Name=@"RateUsMessage")] public class RateUsMessage : global::ProtoBuf.Extensible {}
	[global::System.Serializable, global::ProtoBuf.ProtoContract(Name=@"RateUsReply")] public class RateUsReply : global::ProtoBuf.Extensible
	{
		[global::ProtoBuf.ProtoMember(1, Name=@"reward")] public ClaimableReward reward { get; set; }
	}
	/// <summary>
	/// fiveStars is a plain bool and comment a string that may be null.
	/// </summary>
	[global::System.Serializable, global::ProtoBuf.ProtoContract(Name=@"RateUsRequest")] public class RateUsRequest : global::ProtoBuf.Extensible
	{
		[global::ProtoBuf.ProtoMember(1, Name=@"fiveStars")] public bool fiveStars { get; set; }
		[global::ProtoBuf.ProtoMember(2, Name=@"comment")] public string comment { get; set; }
	}
	/// <summary>
	/// success and notEnoughResources are separate bools. value is a float, the same type as
	/// RodProperty.value, and reads 0 when absent.
	/// </summary>
	[global::System.Serializable, global::ProtoBuf.ProtoContract(Name=@"RedrawRodPropertyReply")] public class RedrawRodPropertyReply : global::ProtoBuf.Extensible
	{
		[global::ProtoBuf.ProtoMember(1, Name=@"success")] public bool success { get; set; }
		[global::ProtoBuf.ProtoMember(2, Name=@"notEnoughResources")] public bool notEnoughResources { get; set; }
		[global::ProtoBuf.ProtoMember(3, Name=@"value")] public float value { get; set; }
	}
	/// <summary>
	/// rodId is a ulong matching Rod.instanceId, and propertyId a string matching RodProperty.id.
	/// price is an int that this class does not check.
	/// </summary>
	[global::System.Serializable, global::ProtoBuf.ProtoContract(Name=@"RedrawRodPropertyRequest")] public class RedrawRodPropertyRequest : global::ProtoBuf.Extensible
	{
		[global::ProtoBuf.ProtoMember(1, Name=@"rodId")] public ulong rodId { get; set; }
		[global::ProtoBuf.ProtoMember(2, Name=@"propertyId")] public string propertyId { get; set; }
		[global::ProtoBuf.ProtoMember(3, Name=@"price")] public int price { get; set; }
	}
	[global::System.Serializable, global::ProtoBuf.ProtoContract(Name=@"RefreshReply")] public class RefreshReply : global::ProtoBuf.Extensible {}
	[global::System.Serializable, global::ProtoBuf.ProtoContract(Name=@"RefreshRequest")] public class RefreshRequest : global::ProtoBuf.Extensible {}
	[global::System.Serializable, global::ProtoBuf.ProtoContract(Name=@"RemovedFromQueueMessage")] public class RemovedFromQueueMessage : global::ProtoBuf.Extensible {}
	[global::System.Serializable, global::ProtoBuf.ProtoContract(Name=@"ReportLoadingTimeReply")] public class ReportLoadingTimeReply : global::ProtoBuf.Extensible {}
	/// <summary>
	/// timeInMsc is a plain int, so the largest value it can carry is int.MaxValue.
	/// </summary>
	[global::System.Serializable, global::ProtoBuf.ProtoContract(Name=@"ReportLoadingTimeRequest")] public class ReportLoadingTimeRequest : global::ProtoBuf.Extensible
	{
		[global::ProtoBuf.ProtoMember(1, Name=@"timeInMsc")] public int timeInMsc { get; set; }
	}
	[global::System.Serializable, global::ProtoBuf.ProtoContract(Name=@"RequestAppsflyerEvents")] public class RequestAppsflyerEvents : global::ProtoBuf.Extensible {}
	/// <summary>
	/// type is the shared Content resource enum and amount a plain int. Backpack.resources holds a
	/// list of these.
	/// </summary>
	[global::System.Serializable, global::ProtoBuf.ProtoContract(Name=@"Resource")] public class Resource : global::ProtoBuf.Extensible
	{
		[global::ProtoBuf.ProtoMember(1, Name=@"type")] public Content.ResourceTypeEnumProto type { get; set; }
		[global::ProtoBuf.ProtoMember(2, Name=@"amount")] public int amount { get; set; }
	}
	[global::System.Serializable, global::ProtoBuf.ProtoContract(Name=@"ResourceReward")] public class ResourceReward : global::ProtoBuf.Extensible {}
	[global::System.Serializable, global::ProtoBuf.ProtoContract(Name=@"ResourceType")] public class ResourceType : global::ProtoBuf.Extensible {}
	[global::System.Serializable, global::ProtoBuf.ProtoContract(Name=@"RestartFishingRequest")] public class RestartFishingRequest : global::ProtoBuf.Extensible
	{
		[global::ProtoBuf.ProtoMember(1, Name=@"resourceType")] public Content.ResourceTypeEnumProto resourceType { get; set; }
	}
	[global::System.Serializable, global::ProtoBuf.ProtoContract(Name=@"RewardedAdPlacementCheckReply")] public class RewardedAdPlacementCheckReply : global::ProtoBuf.Extensible {}
	/// <summary>
	/// PlacementStatus starts with Available = 0, so a request that never sets placementStatus
	/// sends Available.
	/// </summary>
	[global::System.Serializable, global::ProtoBuf.ProtoContract(Name=@"RewardedAdPlacementCheckRequest")] public class RewardedAdPlacementCheckRequest : global::ProtoBuf.Extensible
	{
		[global::ProtoBuf.ProtoMember(1, Name=@"placementId")] public string placementId { get; set; }
		[global::ProtoBuf.ProtoMember(2, Name=@"placementStatus")] public RewardedAdPlacementCheckRequest.PlacementStatus placementStatus { get; set; }
		[global::ProtoBuf.ProtoContract(Name=@"PlacementStatus")] public enum PlacementStatus { Available, AdUnavailable, LimitReached, Disabled }
	}
	[global::System.Serializable, global::ProtoBuf.ProtoContract(Name=@"RewardedAdShowAttemptReply")] public class RewardedAdShowAttemptReply : global::ProtoBuf.Extensible {}
	[global::System.Serializable, global::ProtoBuf.ProtoContract(Name=@"RewardedAdShowAttemptRequest")] public class RewardedAdShowAttemptRequest : global::ProtoBuf.Extensible
	{
		[global::ProtoBuf.ProtoMember(1, Name=@"placementId")] public string placementId { get; set; }
	}
	[global::System.Serializable, global::ProtoBuf.ProtoContract(Name=@"RewardedAdShowResultReply")] public class RewardedAdShowResultReply : global::ProtoBuf.Extensible {}
	/// <summary>
	/// AdShowResult starts with Timeout = 0, so a request built without setting adShowResult
	/// reports Timeout. Complete is 3.
	/// </summary>
	[global::System.Serializable, global::ProtoBuf.ProtoContract(Name=@"RewardedAdShowResultRequest")] public class RewardedAdShowResultRequest : global::ProtoBuf.Extensible
	{
		[global::ProtoBuf.ProtoMember(1, Name=@"placementId")] public string placementId { get; set; }
		[global::ProtoBuf.ProtoMember(2, Name=@"adShowResult")] public RewardedAdShowResultRequest.AdShowResult adShowResult { get; set; }
		[global::ProtoBuf.ProtoContract(Name=@"AdShowResult")] public enum AdShowResult { Timeout, Interrupted, Failed, Complete, Incomplete }
	}
	/// <summary>
	/// Describes one owned rod. contentId is a string and instanceId a ulong. Properties,
	/// assignedLures and forcedLures are independent lists that start empty.
	/// </summary>
	[global::System.Serializable, global::ProtoBuf.ProtoContract(Name=@"Rod")] public class Rod : global::ProtoBuf.Extensible
	{
		[global::ProtoBuf.ProtoMember(1, Name=@"contentId")] public string contentId { get; set; }
		/// <summary>
		/// instanceId is the ulong that EvolveRodRequest, MarkRodAsSeenRequest,
		/// RedrawRodPropertyRequest and the lure-assignment requests use to refer to this rod.
		/// </summary>
		[global::ProtoBuf.ProtoMember(2, Name=@"instanceId")] public ulong instanceId { get; set; }
		/// <summary>
		/// level is a uint, so it cannot be negative.
		/// </summary>
		[global::ProtoBuf.ProtoMember(3, Name=@"level")] public uint level { get; set; }
		[global::ProtoBuf.ProtoMember(4, Name=@"properties")] public List<RodProperty> properties { get; } = new List<RodProperty>();
		[global::ProtoBuf.ProtoMember(5, Name=@"assignedLures")] public List<string> assignedLures { get; } = new List<string>();
		[global::ProtoBuf.ProtoMember(6, Name=@"isNew")] public bool isNew { get; set; }
		/// <summary>
		/// forcedLures is a separate list from assignedLures. Nothing here keeps the two in step or
		/// free of duplicates.
		/// </summary>
		[global::ProtoBuf.ProtoMember(7, Name=@"forcedLures")] public List<string> forcedLures { get; } = new List<string>();
	}
	/// <summary>
	/// RodInfo is Rod without instanceId, lures or the isNew flag. It describes a rod's type, level
	/// and properties without naming an owned instance.
	/// </summary>
	[global::System.Serializable, global::ProtoBuf.ProtoContract(Name=@"RodInfo")] public class RodInfo : global::ProtoBuf.Extensible
	{
		[global::ProtoBuf.ProtoMember(1, Name=@"contentId")] public string contentId { get; set; }
		[global::ProtoBuf.ProtoMember(2, Name=@"level")] public uint level { get; set; }
		[global::ProtoBuf.ProtoMember(3, Name=@"properties")] public List<RodProperty> properties { get; } = new List<RodProperty>();
	}
	[global::System.Serializable, global::ProtoBuf.ProtoContract(Name=@"RodProperty")] public class RodProperty : global::ProtoBuf.Extensible
	{
		[global::ProtoBuf.ProtoMember(1, Name=@"id")] public string id { get; set; }
		[global::ProtoBuf.ProtoMember(2, Name=@"value")] public float value { get; set; }
	}
	[global::System.Serializable, global::ProtoBuf.ProtoContract(Name=@"SearchForClanReply")] public class SearchForClanReply : global::ProtoBuf.Extensible
	{
		[global::ProtoBuf.ProtoMember(1, Name=@"clans")] public List<ClanInfo> clans { get; } = new List<ClanInfo>();
	}
	/// <summary>
	/// name and country are strings that are left null when not used. type is optional through a
	/// Specified flag. requiredTrophies is a plain int that reads 0 when absent.
	/// </summary>
	[global::System.Serializable, global::ProtoBuf.ProtoContract(Name=@"SearchForClanRequest")] public class SearchForClanRequest : global::ProtoBuf.Extensible
	{
		[global::ProtoBuf.ProtoMember(1, Name=@"name")] public string name { get; set; }
		[global::ProtoBuf.ProtoMember(2, Name=@"country")] public string country { get; set; }
		/// <summary>
		/// A nullable ClanType backing field. Null means "no type filter", which a plain field
		/// could not express because OPEN is 0.
		/// </summary>
		private ClanType? _type;
		/// <summary>
		/// Reads OPEN while _type is null. Use typeSpecified to tell a real OPEN filter from no
		/// filter.
		/// </summary>
		[global::ProtoBuf.ProtoMember(3, Name=@"type")] public ClanType type { get { return _type ?? default(ClanType); } set { _type = value; } }
		/// <summary>
		/// Setting true on an absent type stores OPEN, and setting false clears the filter.
		/// Example: assigning type = CLOSED and then typeSpecified = false sends no type field.
		/// </summary>
		[global::System.Xml.Serialization.XmlIgnore] public bool typeSpecified { get { return _type != null; } set { if (value == (_type == null)) _type = value ? this.type : (ClanType?)null; } }
		[global::ProtoBuf.ProtoMember(4, Name=@"requiredTrophies")] public int requiredTrophies { get; set; }
	}
	/// <summary>
	/// Lists the fish to choose from, each with its championship flag, plus timeToChoose as a plain
	/// int.
	/// </summary>
	[global::System.Serializable, global::ProtoBuf.ProtoContract(Name=@"SelectDuelFishMessage")] public class SelectDuelFishMessage : global::ProtoBuf.Extensible
	{
		[global::ProtoBuf.ProtoMember(1, Name=@"fish")] public List<DuelSelectFishInfo> fish { get; } = new List<DuelSelectFishInfo>();
		[global::ProtoBuf.ProtoMember(2, Name=@"timeToChoose")] public int timeToChoose { get; set; }
	}
	[global::System.Serializable, global::ProtoBuf.ProtoContract(Name=@"SelectDuelFishReply")] public class SelectDuelFishReply : global::ProtoBuf.Extensible {}
	/// <summary>
	/// fishId is a string, and slotId is a uint, so it cannot be negative.
	/// </summary>
	[global::System.Serializable, global::ProtoBuf.ProtoContract(Name=@"SelectDuelFishRequest")] public class SelectDuelFishRequest : global::ProtoBuf.Extensible
	{
		[global::ProtoBuf.ProtoMember(1, Name=@"fishId")] public string fishId { get; set; }
		[global::ProtoBuf.ProtoMember(2, Name=@"slotId")] public uint slotId { get; set; }
	}
	[global::System.Serializable, global::ProtoBuf.ProtoContract(Name=@"SellLureReply")] public class SellLureReply : global::ProtoBuf.Extensible {}
	[global::System.Serializable, global::ProtoBuf.ProtoContract(Name=@"SellLureRequest")] public class SellLureRequest : global::ProtoBuf.Extensible {}
	[global::System.Serializable, global::ProtoBuf.ProtoContract(Name=@"SendClanChatReply")] public class SendClanChatReply : global::ProtoBuf.Extensible {}
	[global::System.Serializable, global::ProtoBuf.ProtoContract(Name=@"SendClanChatRequest")] public class SendClanChatRequest : global::ProtoBuf.Extensible
	{
		[global::ProtoBuf.ProtoMember(1, Name=@"text")] public string text { get; set; }
	}
	[global::System.Serializable, global::ProtoBuf.ProtoContract(Name=@"SendClanDonationReply")] public class SendClanDonationReply : global::ProtoBuf.Extensible
	{
		[global::ProtoBuf.ProtoMember(1, Name=@"success")] public bool success { get; set; }
		[global::ProtoBuf.ProtoMember(2, Name=@"reward")] public ClaimableReward reward { get; set; }
	}
	/// <summary>
	/// requestId is a long, the type of DonateRequestInfo.id, not of its order field.
	/// </summary>
	[global::System.Serializable, global::ProtoBuf.ProtoContract(Name=@"SendClanDonationRequest")] public class SendClanDonationRequest : global::ProtoBuf.Extensible
	{
		[global::ProtoBuf.ProtoMember(1, Name=@"requestId")] public long requestId { get; set; }
	}
	[global::System.Serializable, global::ProtoBuf.ProtoContract(Name=@"SendDuelChatReply")] public class SendDuelChatReply : global::ProtoBuf.Extensible {}
	[global::System.Serializable, global::ProtoBuf.ProtoContract(Name=@"SendDuelChatRequest")] public class SendDuelChatRequest : global::ProtoBuf.Extensible
	{
		[global::ProtoBuf.ProtoMember(1, Name=@"chatId")] public string chatId { get; set; }
	}
	[global::System.Serializable, global::ProtoBuf.ProtoContract(Name=@"SendDuelResultToClanWallReply")] public class SendDuelResultToClanWallReply : global::ProtoBuf.Extensible {}
	[global::System.Serializable, global::ProtoBuf.ProtoContract(Name=@"SendDuelResultToClanWallRequest")] public class SendDuelResultToClanWallRequest : global::ProtoBuf.Extensible {}
	/// <summary>
	/// type is a plain int and data a raw byte array, so this contract carries a payload without
	/// knowing its class. Reading data needs a second deserialize call with a class chosen from
	/// type.
	/// </summary>
	[global::System.Serializable, global::ProtoBuf.ProtoContract(Name=@"SerializedMessage")] public class SerializedMessage : global::ProtoBuf.Extensible
	{
		[global::ProtoBuf.ProtoMember(1, Name=@"type")] public int type { get; set; }
		[global::ProtoBuf.ProtoMember(2, Name=@"data")] public byte[] data { get; set; }
	}
	[global::System.Serializable, global::ProtoBuf.ProtoContract(Name=@"ServerError")] public class ServerError : global::ProtoBuf.Extensible {}
	[global::System.Serializable, global::ProtoBuf.ProtoContract(Name=@"ServerShutdownReply")] public class ServerShutdownReply : global::ProtoBuf.Extensible {}
	[global::System.Serializable, global::ProtoBuf.ProtoContract(Name=@"SessionSupersededReply")] public class SessionSupersededReply : global::ProtoBuf.Extensible {}
	[global::System.Serializable, global::ProtoBuf.ProtoContract(Name=@"SetDifficultyReply")] public class SetDifficultyReply : global::ProtoBuf.Extensible {}
	[global::System.Serializable, global::ProtoBuf.ProtoContract(Name=@"SetDifficultyRequest")] public class SetDifficultyRequest : global::ProtoBuf.Extensible {}
	[global::System.Serializable, global::ProtoBuf.ProtoContract(Name=@"SetInstantFishing")] public class SetInstantFishing : global::ProtoBuf.Extensible {}
	[global::System.Serializable, global::ProtoBuf.ProtoContract(Name=@"SetLoseStreakRequest")] public class SetLoseStreakRequest : global::ProtoBuf.Extensible {}
	[global::System.Serializable, global::ProtoBuf.ProtoContract(Name=@"ShopAdditionalItemsGroupMessage")] public class ShopAdditionalItemsGroupMessage : global::ProtoBuf.Extensible {}
	[global::System.Serializable, global::ProtoBuf.ProtoContract(Name=@"ShopAdditionalItemsMessage")] public class ShopAdditionalItemsMessage : global::ProtoBuf.Extensible {}
	/// <summary>
	/// source uses EnterSource, in which CHALLENGE is 0, so a request that never sets source
	/// reports CHALLENGE.
	/// </summary>
	[global::System.Serializable, global::ProtoBuf.ProtoContract(Name=@"ShopEnterRequest")] public class ShopEnterRequest : global::ProtoBuf.Extensible
	{
		[global::ProtoBuf.ProtoMember(1, Name=@"source")] public ShopEnterRequest.EnterSource source { get; set; }
		/// <summary>
		/// The values run from CHALLENGE = 0 to INSTANT_OPEN_TIMED_BOOSTER = 6 in declaration
		/// order. Append new sources at the end.
		/// </summary>
		[global::ProtoBuf.ProtoContract(Name=@"EnterSource")] public enum EnterSource { CHALLENGE, MAINSCREEN, SHOP, BUFF, DUEL_BUFF, RESTART_FISHING, INSTANT_OPEN_TIMED_BOOSTER }
		[global::ProtoBuf.ProtoContract(Name=@"Resource")] public enum Resource {}
	}
	[global::System.Serializable, global::ProtoBuf.ProtoContract(Name=@"ShopItem")] public class ShopItem : global::ProtoBuf.Extensible {}
	[global::System.Serializable, global::ProtoBuf.ProtoContract(Name=@"ShortEventRewardsMessage")] public class ShortEventRewardsMessage : global::ProtoBuf.Extensible
	{
		[global::ProtoBuf.ProtoMember(1, Name=@"rewards")] public List<GivenShortEventReward> rewards { get; } = new List<GivenShortEventReward>();
	}
	/// <summary>
	/// gearLevel is a plain int and reward may be null.
	/// </summary>
	[global::System.Serializable, global::ProtoBuf.ProtoContract(Name=@"ShowPlayerChangesMessage")] public class ShowPlayerChangesMessage : global::ProtoBuf.Extensible
	{
		[global::ProtoBuf.ProtoMember(1, Name=@"gearLevel")] public int gearLevel { get; set; }
		[global::ProtoBuf.ProtoMember(2, Name=@"reward")] public ClaimableReward reward { get; set; }
	}
	[global::System.Serializable, global::ProtoBuf.ProtoContract(Name=@"ShuffledPerk")] public class ShuffledPerk : global::ProtoBuf.Extensible
	{
		[global::ProtoBuf.ProtoMember(1, Name=@"perkId")] public string perkId { get; set; }
	}
	/// <summary>
	/// success and perks are independent fields. perks is an empty list when none are sent.
	/// </summary>
	[global::System.Serializable, global::ProtoBuf.ProtoContract(Name=@"ShuffleExtendedGearPerkReply")] public class ShuffleExtendedGearPerkReply : global::ProtoBuf.Extensible
	{
		[global::ProtoBuf.ProtoMember(1, Name=@"success")] public bool success { get; set; }
		[global::ProtoBuf.ProtoMember(2, Name=@"perks")] public List<ShuffledPerk> perks { get; } = new List<ShuffledPerk>();
	}
	/// <summary>
	/// Names the gear by string id and the slot by int. The same two values appear in
	/// ConfirmShuffledExtendedGearPerkRequest when a shuffled perk is chosen.
	/// </summary>
	[global::System.Serializable, global::ProtoBuf.ProtoContract(Name=@"ShuffleExtendedGearPerkRequest")] public class ShuffleExtendedGearPerkRequest : global::ProtoBuf.Extensible
	{
		[global::ProtoBuf.ProtoMember(1, Name=@"extendedGearId")] public string extendedGearId { get; set; }
		[global::ProtoBuf.ProtoMember(2, Name=@"slot")] public int slot { get; set; }
	}
	/// <summary>
	/// One event's state. status, score and showRanking are plain fields. timeToStart, timeToEnd
	/// and place are optional with Specified flags. intervals is a list of
	/// EventTargetsGroupProgress.
	/// </summary>
	[global::System.Serializable, global::ProtoBuf.ProtoContract(Name=@"SingleEventInfo")] public class SingleEventInfo : global::ProtoBuf.Extensible
	{
		[global::ProtoBuf.ProtoMember(1, Name=@"eventId")] public string eventId { get; set; }
		[global::ProtoBuf.ProtoMember(2, Name=@"nameId")] public string nameId { get; set; }
		[global::ProtoBuf.ProtoMember(3, Name=@"status")] public SingleEventInfo.Status status { get; set; }
		private int? _timeToStart;
		/// <summary>
		/// Reads 0 while _timeToStart is null. Use timeToStartSpecified to tell an absent start
		/// time from 0.
		/// </summary>
		[global::ProtoBuf.ProtoMember(4, Name=@"timeToStart")] public int timeToStart { get { return _timeToStart ?? default(int); } set { _timeToStart = value; } }
		[global::System.Xml.Serialization.XmlIgnore] public bool timeToStartSpecified { get { return _timeToStart != null; } set { if (value == (_timeToStart == null)) _timeToStart = value ? this.timeToStart : (int?)null; } }
		private int? _timeToEnd;
		/// <summary>
		/// Same optional pattern for field 5.
		/// </summary>
		[global::ProtoBuf.ProtoMember(5, Name=@"timeToEnd")] public int timeToEnd { get { return _timeToEnd ?? default(int); } set { _timeToEnd = value; } }
		[global::System.Xml.Serialization.XmlIgnore] public bool timeToEndSpecified { get { return _timeToEnd != null; } set { if (value == (_timeToEnd == null)) _timeToEnd = value ? this.timeToEnd : (int?)null; } }
		[global::ProtoBuf.ProtoMember(6, Name=@"score")] public double score { get; set; }
		private int? _place;
		/// <summary>
		/// place reads 0 while _place is null. placeSpecified separates "no rank" from rank 0.
		/// </summary>
		[global::ProtoBuf.ProtoMember(7, Name=@"place")] public int place { get { return _place ?? default(int); } set { _place = value; } }
		/// <summary>
		/// Setting the flag true on an absent place stores 0, and setting it false discards the
		/// stored place.
		/// </summary>
		[global::System.Xml.Serialization.XmlIgnore] public bool placeSpecified { get { return _place != null; } set { if (value == (_place == null)) _place = value ? this.place : (int?)null; } }
		[global::ProtoBuf.ProtoMember(8, Name=@"showRanking")] public bool showRanking { get; set; }
		[global::ProtoBuf.ProtoMember(9, Name=@"intervals")] public List<EventTargetsGroupProgress> intervals { get; } = new List<EventTargetsGroupProgress>();
		/// <summary>
		/// ACTIVE is 0, so an event whose status field is absent reads as ACTIVE. FINISHED and
		/// APPROACHING are 1 and 2.
		/// </summary>
		[global::ProtoBuf.ProtoContract(Name=@"Status")] public enum Status { ACTIVE, FINISHED, APPROACHING }
	}
	[global::System.Serializable, global::ProtoBuf.ProtoContract(Name=@"SingleLock")] public class SingleLock : global::ProtoBuf.Extensible {}
	[global::System.Serializable, global::ProtoBuf.ProtoContract(Name=@"SinglePrice")] public class SinglePrice : global::ProtoBuf.Extensible {}
	[global::System.Serializable, global::ProtoBuf.ProtoContract(Name=@"SkipTutorialReply")] public class SkipTutorialReply : global::ProtoBuf.Extensible {}
	[global::System.Serializable, global::ProtoBuf.ProtoContract(Name=@"SkipTutorialRequest")] public class SkipTutorialRequest : global::ProtoBuf.Extensible {}
	/// <summary>
	/// Most fields are plain floats, ints or bools that read 0 or false when absent. Only minPoints
	/// and maxPoints carry Specified flags.
	/// </summary>
	[global::System.Serializable, global::ProtoBuf.ProtoContract(Name=@"StartFishingReply")] public class StartFishingReply : global::ProtoBuf.Extensible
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
		/// <summary>
		/// fishAggressions keeps its entries in wire order and starts empty.
		/// </summary>
		[global::ProtoBuf.ProtoMember(10, Name=@"fishAggressions")] public List<FishAggression> fishAggressions { get; } = new List<FishAggression>();
		private int? _minPoints;
		/// <summary>
		/// Reads 0 while _minPoints is null. Check minPointsSpecified before using it as a bound.
		/// </summary>
		[global::ProtoBuf.ProtoMember(11, Name=@"minPoints")] public int minPoints { get { return _minPoints ?? default(int); } set { _minPoints = value; } }
		/// <summary>
		/// Flipping the flag to true stores 0, and flipping it to false clears the value.
		/// </summary>
		[global::System.Xml.Serialization.XmlIgnore] public bool minPointsSpecified { get { return _minPoints != null; } set { if (value == (_minPoints == null)) _minPoints = value ? this.minPoints : (int?)null; } }
		private int? _maxPoints;
		/// <summary>
		/// Same optional pattern for maxPoints. This class does not check that minPoints is at most
		/// maxPoints.
		/// </summary>
		[global::ProtoBuf.ProtoMember(12, Name=@"maxPoints")] public int maxPoints { get { return _maxPoints ?? default(int); } set { _maxPoints = value; } }
		[global::System.Xml.Serialization.XmlIgnore] public bool maxPointsSpecified { get { return _maxPoints != null; } set { if (value == (_maxPoints == null)) _maxPoints = value ? this.maxPoints : (int?)null; } }
		/// <summary>
		/// TutorialType starts with NONE = 0, so a reply without field 13 reads as NONE.
		/// </summary>
		[global::ProtoBuf.ProtoMember(13, Name=@"tutorial")] public StartFishingReply.TutorialType tutorial { get; set; }
		[global::ProtoBuf.ProtoContract(Name=@"ErrorType")] public enum ErrorType {}
		[global::ProtoBuf.ProtoContract(Name=@"TutorialType")] public enum TutorialType { NONE, WARNING }
	}
	[global::System.Serializable, global::ProtoBuf.ProtoContract(Name=@"StartFishingRequest")] public class StartFishingRequest : global::ProtoBuf.Extensible {}
	[global::System.Serializable, global::ProtoBuf.ProtoContract(Name=@"StartOpenTimedBoosterReply")] public class StartOpenTimedBoosterReply : global::ProtoBuf.Extensible
	{
		[global::ProtoBuf.ProtoMember(1, Name=@"info")] public TimedBoosterInfo info { get; set; }
	}
	/// <summary>
	/// index is a plain int that this class does not bound, so any value is serialized as given.
	/// </summary>
	[global::System.Serializable, global::ProtoBuf.ProtoContract(Name=@"StartOpenTimedBoosterRequest")] public class StartOpenTimedBoosterRequest : global::ProtoBuf.Extensible
	{
		[global::ProtoBuf.ProtoMember(1, Name=@"index")] public int index { get; set; }
	}
	/// <summary>
	/// EDITOR = 0, then the other stores as 1 to 3. InAppPurchaseInitRequest and
	/// InAppPurchaseVerifyReceiptRequest both default to EDITOR when store is not set.
	/// </summary>
	[global::ProtoBuf.ProtoContract(Name=@"Store")] public enum Store { EDITOR, FACEBOOK, NPSDK, NUSDK }
	[global::System.Serializable, global::ProtoBuf.ProtoContract(Name=@"StoryQuestInfo")] public class StoryQuestInfo : global::ProtoBuf.Extensible {}
	/// <summary>
	/// Collects a catch's results. fishSizeId is a string and the point and reward figures are
	/// plain ints. capInfo and bossReward are null when absent, and badges is a list of enum
	/// values.
	/// </summary>
	[global::System.Serializable, global::ProtoBuf.ProtoContract(Name=@"SuccessFinishFishingInfo")] public class SuccessFinishFishingInfo : global::ProtoBuf.Extensible
	{
		[global::ProtoBuf.ProtoMember(1, Name=@"fishSizeId")] public string fishSizeId { get; set; }
		[global::ProtoBuf.ProtoMember(2, Name=@"basePoints")] public int basePoints { get; set; }
		[global::ProtoBuf.ProtoMember(3, Name=@"scReward")] public int scReward { get; set; }
		[global::ProtoBuf.ProtoMember(4, Name=@"bonusComboPoints")] public int bonusComboPoints { get; set; }
		[global::ProtoBuf.ProtoMember(5, Name=@"capInfo")] public FishingCap capInfo { get; set; }
		/// <summary>
		/// badges is a list of enum values, so one catch can carry several badges and can repeat a
		/// badge. An empty list means no badges.
		/// </summary>
		[global::ProtoBuf.ProtoMember(6, Name=@"badges")] public List<SuccessFinishFishingInfo.Badge> badges { get; } = new List<SuccessFinishFishingInfo.Badge>();
		[global::ProtoBuf.ProtoMember(7, Name=@"bossReward")] public ClaimableReward bossReward { get; set; }
		[global::ProtoBuf.ProtoContract(Name=@"Badge")] public enum Badge { NEW_RECORD, RECORD_FISH, WORLD_RECORD }
	}
	/// <summary>
	/// boosterId is a string and isNew a bool. timeToOpen is optional with a Specified flag.
	/// instantOpenPrice is a Content.SinglePriceModelProto that stays null when field 4 is absent.
	/// </summary>
	[global::System.Serializable, global::ProtoBuf.ProtoContract(Name=@"TimedBooster")] public class TimedBooster : global::ProtoBuf.Extensible
	{
		[global::ProtoBuf.ProtoMember(1, Name=@"boosterId")] public string boosterId { get; set; }
		private int? _timeToOpen;
		/// <summary>
		/// Reads 0 while _timeToOpen is null. Check timeToOpenSpecified to tell a booster with no
		/// timer from one that reads as zero.
		/// </summary>
		[global::ProtoBuf.ProtoMember(2, Name=@"timeToOpen")] public int timeToOpen { get { return _timeToOpen ?? default(int); } set { _timeToOpen = value; } }
		/// <summary>
		/// Setting true on an absent timer stores 0, and setting false clears any timer.
		/// </summary>
		[global::System.Xml.Serialization.XmlIgnore] public bool timeToOpenSpecified { get { return _timeToOpen != null; } set { if (value == (_timeToOpen == null)) _timeToOpen = value ? this.timeToOpen : (int?)null; } }
		[global::ProtoBuf.ProtoMember(3, Name=@"isNew")] public bool isNew { get; set; }
		[global::ProtoBuf.ProtoMember(4, Name=@"instantOpenPrice")] public Content.SinglePriceModelProto instantOpenPrice { get; set; }
	}
	/// <summary>
	/// StartOpenTimedBoosterReply and ClaimOpenedTimedBoosterReply return this list, and each
	/// booster keeps the position it was written in.
	/// </summary>
	[global::System.Serializable, global::ProtoBuf.ProtoContract(Name=@"TimedBoosterInfo")] public class TimedBoosterInfo : global::ProtoBuf.Extensible
	{
		[global::ProtoBuf.ProtoMember(1, Name=@"boosters")] public List<TimedBooster> boosters { get; } = new List<TimedBooster>();
	}
	[global::System.Serializable, global::ProtoBuf.ProtoContract(Name=@"TimedBoosterInstantOpenPrice")] public class TimedBoosterInstantOpenPrice : global::ProtoBuf.Extensible {}
	[global::System.Serializable, global::ProtoBuf.ProtoContract(Name=@"TimedBoosterReward")] public class TimedBoosterReward : global::ProtoBuf.Extensible {}
	[global::System.Serializable, global::ProtoBuf.ProtoContract(Name=@"TimeLimitedLureInfo")] public class TimeLimitedLureInfo : global::ProtoBuf.Extensible {}
	/// <summary>
	/// finished is a plain bool, so a record without field 1 reads as not finished.
	/// </summary>
	[global::System.Serializable, global::ProtoBuf.ProtoContract(Name=@"Tutorial")] public class Tutorial : global::ProtoBuf.Extensible
	{
		[global::ProtoBuf.ProtoMember(1, Name=@"finished")] public bool finished { get; set; }
	}
	[global::System.Serializable, global::ProtoBuf.ProtoContract(Name=@"TutorialChampionshipRankingRequest")] public class TutorialChampionshipRankingRequest : global::ProtoBuf.Extensible {}
	[global::System.Serializable, global::ProtoBuf.ProtoContract(Name=@"TutorialDuelChooseFishMessage")] public class TutorialDuelChooseFishMessage : global::ProtoBuf.Extensible {}
	[global::System.Serializable, global::ProtoBuf.ProtoContract(Name=@"TutorialDuelOpponentInfo")] public class TutorialDuelOpponentInfo : global::ProtoBuf.Extensible {}
	[global::System.Serializable, global::ProtoBuf.ProtoContract(Name=@"TutorialDuelStartMessage")] public class TutorialDuelStartMessage : global::ProtoBuf.Extensible {}
	[global::System.Serializable, global::ProtoBuf.ProtoContract(Name=@"UnassignForcedLureFromRod")] public class UnassignForcedLureFromRod : global::ProtoBuf.Extensible
	{
		[global::ProtoBuf.ProtoMember(1, Name=@"rodId")] public ulong rodId { get; set; }
	}
	/// <summary>
	/// success and rod are independent fields, and rod is null when field 2 is absent.
	/// </summary>
	[global::System.Serializable, global::ProtoBuf.ProtoContract(Name=@"UnassignForcedLureFromRodReply")] public class UnassignForcedLureFromRodReply : global::ProtoBuf.Extensible
	{
		[global::ProtoBuf.ProtoMember(1, Name=@"success")] public bool success { get; set; }
		[global::ProtoBuf.ProtoMember(2, Name=@"rod")] public Rod rod { get; set; }
	}
	[global::System.Serializable, global::ProtoBuf.ProtoContract(Name=@"UnequipBuffReply")] public class UnequipBuffReply : global::ProtoBuf.Extensible
	{
		[global::ProtoBuf.ProtoMember(1, Name=@"result")] public bool result { get; set; }
	}
	[global::System.Serializable, global::ProtoBuf.ProtoContract(Name=@"UnequipBuffRequest")] public class UnequipBuffRequest : global::ProtoBuf.Extensible
	{
		[global::ProtoBuf.ProtoMember(1, Name=@"buffId")] public string buffId { get; set; }
	}
	/// <summary>
	/// feature reads CHAMPIONSHIP whether or not field 1 is present, because that is the only
	/// member of LockedFeatureType.
	/// </summary>
	[global::System.Serializable, global::ProtoBuf.ProtoContract(Name=@"UnlockedFeatureMessage")] public class UnlockedFeatureMessage : global::ProtoBuf.Extensible
	{
		[global::ProtoBuf.ProtoMember(1, Name=@"feature")] public LockedFeatureType feature { get; set; }
	}
	[global::System.Serializable, global::ProtoBuf.ProtoContract(Name=@"UnlockedFisheryMessage")] public class UnlockedFisheryMessage : global::ProtoBuf.Extensible
	{
		[global::ProtoBuf.ProtoMember(1, Name=@"fisheryId")] public string fisheryId { get; set; }
	}
	/// <summary>
	/// success and extendedGear are independent fields. extendedGear stays null unless field 2 is
	/// present.
	/// </summary>
	[global::System.Serializable, global::ProtoBuf.ProtoContract(Name=@"UpgradeExtendedGearToPremiumReply")] public class UpgradeExtendedGearToPremiumReply : global::ProtoBuf.Extensible
	{
		[global::ProtoBuf.ProtoMember(1, Name=@"success")] public bool success { get; set; }
		[global::ProtoBuf.ProtoMember(2, Name=@"extendedGear")] public ExtendedGear extendedGear { get; set; }
	}
	[global::System.Serializable, global::ProtoBuf.ProtoContract(Name=@"UpgradeExtendedGearToPremiumRequest")] public class UpgradeExtendedGearToPremiumRequest : global::ProtoBuf.Extensible
	{
		[global::ProtoBuf.ProtoMember(1, Name=@"extendedGearId")] public string extendedGearId { get; set; }
	}
	/// <summary>
	/// success and lure are independent fields, and lure is null when field 2 is absent.
	/// </summary>
	[global::System.Serializable, global::ProtoBuf.ProtoContract(Name=@"UpgradeLureReply")] public class UpgradeLureReply : global::ProtoBuf.Extensible
	{
		[global::ProtoBuf.ProtoMember(1, Name=@"success")] public bool success { get; set; }
		[global::ProtoBuf.ProtoMember(2, Name=@"lure")] public Lure lure { get; set; }
	}
	[global::System.Serializable, global::ProtoBuf.ProtoContract(Name=@"UpgradeLureRequest")] public class UpgradeLureRequest : global::ProtoBuf.Extensible
	{
		[global::ProtoBuf.ProtoMember(1, Name=@"lureId")] public string lureId { get; set; }
	}
	[global::System.Serializable, global::ProtoBuf.ProtoContract(Name=@"WindowIntroduction")] public class WindowIntroduction : global::ProtoBuf.Extensible {}
	/// <summary>
	/// position is an int and weight a float. own is a plain bool that reads false when absent, and
	/// this class does not require exactly one entry to be marked own.
	/// </summary>
	[global::System.Serializable, global::ProtoBuf.ProtoContract(Name=@"WorldFishRankingEntry")] public class WorldFishRankingEntry : global::ProtoBuf.Extensible
	{
		[global::ProtoBuf.ProtoMember(1, Name=@"position")] public int position { get; set; }
		[global::ProtoBuf.ProtoMember(2, Name=@"playerName")] public string playerName { get; set; }
		[global::ProtoBuf.ProtoMember(3, Name=@"weight")] public float weight { get; set; }
		[global::ProtoBuf.ProtoMember(4, Name=@"own")] public bool own { get; set; }
	}
	/// <summary>
	/// entries keeps the order in which it was written and starts empty.
	/// </summary>
	[global::System.Serializable, global::ProtoBuf.ProtoContract(Name=@"WorldFishRankingReply")] public class WorldFishRankingReply : global::ProtoBuf.Extensible
	{
		[global::ProtoBuf.ProtoMember(1, Name=@"entries")] public List<WorldFishRankingEntry> entries { get; } = new List<WorldFishRankingEntry>();
	}
	/// <summary>
	/// fishId is a string naming the fish whose ranking is requested.
	/// </summary>
	[global::System.Serializable, global::ProtoBuf.ProtoContract(Name=@"WorldFishRankingRequest")] public class WorldFishRankingRequest : global::ProtoBuf.Extensible
	{
		[global::ProtoBuf.ProtoMember(1, Name=@"fishId")] public string fishId { get; set; }
	}
	[global::System.Serializable, global::ProtoBuf.ProtoContract(Name=@"WorldFishRecord")] public class WorldFishRecord : global::ProtoBuf.Extensible {}
	[global::System.Serializable, global::ProtoBuf.ProtoContract(Name=@"WorldFishRecordEntry")] public class WorldFishRecordEntry : global::ProtoBuf.Extensible {}
	[global::System.Serializable, global::ProtoBuf.ProtoContract(Name=@"WorldFishRecordReply")] public class WorldFishRecordReply : global::ProtoBuf.Extensible {}
	[global::System.Serializable, global::ProtoBuf.ProtoContract(Name=@"WorldFishRecordRequest")] public class WorldFishRecordRequest : global::ProtoBuf.Extensible {}
}
