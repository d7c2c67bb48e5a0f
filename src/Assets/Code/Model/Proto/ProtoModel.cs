/*
 * Defines the protobuf-net message contracts for a login-check reply, a profanity check, and clan
 * events, with event intervals and goal progress. ClanEventsReply holds a list of ClanEventInfo,
 * each ClanEventInfo holds ClanEventIntervalInfo entries, and each of those holds
 * ClanEventGoalProgressInfo entries, so one decode fills the whole tree. Optional scalars and
 * strings sit in nullable backing fields, and each has a matching "Specified" flag plus
 * ShouldSerialize/Reset methods, so a value that was never set can be told apart from one set to
 * its default. Each class also keeps an extension object, so unknown fields survive a read and
 * rewrite.
 */
namespace Assets.Code.Model.Proto {
	using global::System;
	using global::ProtoBuf;
	using global::System.Collections.Generic;
	/// <summary>
	/// Every field here is optional, so a reply can carry any subset of the eight tags. Field
	/// numbers 1 to 8 are the wire identity and must stay fixed for old and new peers to agree.
	/// </summary>
	[global::System.Serializable, global::ProtoBuf.ProtoContract(Name=@"ZenvalorLoginCheckReply")]
	public class ZenvalorLoginCheckReply : global::ProtoBuf.IExtensible
	{
		
		/// <summary>
		/// Null means the tag was absent. A set value, even 0, counts as present.
		/// </summary>
		private int? _age;
		/// <summary>
		/// TwosComplement writes a plain varint, so a negative age costs ten bytes on the wire
		/// while small positive values take one.
		/// </summary>
		[global::ProtoBuf.ProtoMember(1, IsRequired = false, Name=@"age", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
		public int age
		{
			// An absent age reads as 0. Use ageSpecified to tell "absent" from "sent as 0".
			get { return _age ?? default(int); }
			set { _age = value; }
		}
		/// <summary>
		/// The flag mirrors whether _age is non-null. Setting it to true marks the field present
		/// without changing a stored value, and setting it to false drops the value.
		/// </summary>
		[global::System.Xml.Serialization.XmlIgnore]
		[global::System.ComponentModel.Browsable(false)]
		public bool ageSpecified
		{
			get { return _age != null; }
			// The assignment runs only when the requested state differs from the current one. With
			// _age null, setting true stores this.age, which is 0. With _age = 5, setting true
			// changes nothing. Setting false nulls the field in either case.
			set { if (value == (_age == null)) _age = value ? this.age : (int?)null; }
		}
		/// <summary>
		/// protobuf-net finds this method by its name pattern and writes tag 1 only when it returns
		/// true. An explicit age = 0 is still written because _age is non-null.
		/// </summary>
		private bool ShouldSerializeage() { return ageSpecified; }
		/// <summary>
		/// Clears the field back to absent, so the next serialization omits tag 1.
		/// </summary>
		private void Resetage() { ageSpecified = false; }
		
		/// <summary>
		/// Null means the avatarUrl tag was not received or set.
		/// </summary>
		private string _avatarUrl;
		[global::ProtoBuf.ProtoMember(2, IsRequired = false, Name=@"avatarUrl", DataFormat = global::ProtoBuf.DataFormat.Default)]
		public string avatarUrl
		{
			// An absent value reads as "" rather than null, so callers never get null here but
			// also cannot tell "" from absent without avatarUrlSpecified.
			get { return _avatarUrl ?? ""; }
			set { _avatarUrl = value; }
		}
		[global::System.Xml.Serialization.XmlIgnore]
		[global::System.ComponentModel.Browsable(false)]
		public bool avatarUrlSpecified
		{
			get { return _avatarUrl != null; }
			// With the field absent, setting true stores "", because the getter substitutes "" for
			// null.
			set { if (value == (_avatarUrl == null)) _avatarUrl = value ? this.avatarUrl : (string)null; }
		}
		private bool ShouldSerializeavatarUrl() { return avatarUrlSpecified; }
		private void ResetavatarUrl() { avatarUrlSpecified = false; }
		
		/// <summary>
		/// Same nullable presence scheme as _age, under tag 3.
		/// </summary>
		private int? _loginType;
		[global::ProtoBuf.ProtoMember(3, IsRequired = false, Name=@"loginType", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
		public int loginType
		{
			// An absent login type reads as 0, so 0 cannot by itself mean "not sent".
			get { return _loginType ?? default(int); }
			set { _loginType = value; }
		}
		[global::System.Xml.Serialization.XmlIgnore]
		[global::System.ComponentModel.Browsable(false)]
		public bool loginTypeSpecified
		{
			get { return _loginType != null; }
			set { if (value == (_loginType == null)) _loginType = value ? this.loginType : (int?)null; }
		}
		private bool ShouldSerializeloginType() { return loginTypeSpecified; }
		private void ResetloginType() { loginTypeSpecified = false; }
		
		/// <summary>
		/// Tag 4. Null marks absence, and the getter turns it into "".
		/// </summary>
		private string _nickName;
		[global::ProtoBuf.ProtoMember(4, IsRequired = false, Name=@"nickName", DataFormat = global::ProtoBuf.DataFormat.Default)]
		public string nickName
		{
			get { return _nickName ?? ""; }
			set { _nickName = value; }
		}
		[global::System.Xml.Serialization.XmlIgnore]
		[global::System.ComponentModel.Browsable(false)]
		public bool nickNameSpecified
		{
			get { return _nickName != null; }
			set { if (value == (_nickName == null)) _nickName = value ? this.nickName : (string)null; }
		}
		private bool ShouldSerializenickName() { return nickNameSpecified; }
		private void ResetnickName() { nickNameSpecified = false; }
		
		/// <summary>
		/// Tag 5. Null marks absence, and the getter returns 0 in that case.
		/// </summary>
		private int? _realAuth;
		[global::ProtoBuf.ProtoMember(5, IsRequired = false, Name=@"realAuth", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
		public int realAuth
		{
			get { return _realAuth ?? default(int); }
			set { _realAuth = value; }
		}
		[global::System.Xml.Serialization.XmlIgnore]
		[global::System.ComponentModel.Browsable(false)]
		public bool realAuthSpecified
		{
			get { return _realAuth != null; }
			set { if (value == (_realAuth == null)) _realAuth = value ? this.realAuth : (int?)null; }
		}
		private bool ShouldSerializerealAuth() { return realAuthSpecified; }
		private void ResetrealAuth() { realAuthSpecified = false; }
		
		/// <summary>
		/// Tag 6. An absent userId reads as "", so code that checks for an empty string also
		/// matches the absent case.
		/// </summary>
		private string _userId;
		[global::ProtoBuf.ProtoMember(6, IsRequired = false, Name=@"userId", DataFormat = global::ProtoBuf.DataFormat.Default)]
		public string userId
		{
			get { return _userId ?? ""; }
			set { _userId = value; }
		}
		[global::System.Xml.Serialization.XmlIgnore]
		[global::System.ComponentModel.Browsable(false)]
		public bool userIdSpecified
		{
			get { return _userId != null; }
			set { if (value == (_userId == null)) _userId = value ? this.userId : (string)null; }
		}
		private bool ShouldSerializeuserId() { return userIdSpecified; }
		private void ResetuserId() { userIdSpecified = false; }
		
		/// <summary>
		/// Tag 7, a bool written as a varint 0 or 1. Null marks absence.
		/// </summary>
		private bool? _isVisitor;
		[global::ProtoBuf.ProtoMember(7, IsRequired = false, Name=@"isVisitor", DataFormat = global::ProtoBuf.DataFormat.Default)]
		public bool isVisitor
		{
			// An absent flag reads as false, the same as an explicit false. isVisitorSpecified
			// separates the two.
			get { return _isVisitor ?? default(bool); }
			set { _isVisitor = value; }
		}
		[global::System.Xml.Serialization.XmlIgnore]
		[global::System.ComponentModel.Browsable(false)]
		public bool isVisitorSpecified
		{
			get { return _isVisitor != null; }
			// With the field absent, setting true stores false, not true, because it copies the
			// getter's default.
			set { if (value == (_isVisitor == null)) _isVisitor = value ? this.isVisitor : (bool?)null; }
		}
		private bool ShouldSerializeisVisitor() { return isVisitorSpecified; }
		private void ResetisVisitor() { isVisitorSpecified = false; }
		
		/// <summary>
		/// Tag 8, the last field of this message. Null marks absence, and the getter returns "".
		/// </summary>
		private string _authId;
		[global::ProtoBuf.ProtoMember(8, IsRequired = false, Name=@"authId", DataFormat = global::ProtoBuf.DataFormat.Default)]
		public string authId
		{
			get { return _authId ?? ""; }
			set { _authId = value; }
		}
		[global::System.Xml.Serialization.XmlIgnore]
		[global::System.ComponentModel.Browsable(false)]
		public bool authIdSpecified
		{
			get { return _authId != null; }
			set { if (value == (_authId == null)) _authId = value ? this.authId : (string)null; }
		}
		private bool ShouldSerializeauthId() { return authIdSpecified; }
		private void ResetauthId() { authIdSpecified = false; }
		/// <summary>
		/// Holds any fields read from the wire that match no ProtoMember here, so they are written
		/// back out when this instance is serialized again. It stays null until something asks for
		/// it.
		/// </summary>
		private IExtension extensionObject;
		/// <summary>
		/// Delegates to Extensible.GetExtensionObject, which creates the store only when
		/// createIfMissing is true. Otherwise it may hand back null.
		/// </summary>
		IExtension IExtensible.GetExtensionObject(bool createIfMissing)
			{ return Extensible.GetExtensionObject(ref extensionObject, createIfMissing); }
	}
	
	/// <summary>
	/// Has no fields, so its encoded body is empty apart from any extension data. Only the
	/// message's arrival carries meaning.
	/// </summary>
	[global::System.Serializable, global::ProtoBuf.ProtoContract(Name=@"ZenvalorFCAccountAlreadyLinked")]
	public class ZenvalorFCAccountAlreadyLinked : global::ProtoBuf.IExtensible
	{
		private IExtension extensionObject;
		IExtension IExtensible.GetExtensionObject(bool createIfMissing)
			{ return Extensible.GetExtensionObject(ref extensionObject, createIfMissing); }
	}
	
	/// <summary>
	/// Carries one required string, tag 1.
	/// </summary>
	[global::System.Serializable, global::ProtoBuf.ProtoContract(Name=@"CheckProfanityWordsRequest")]
	public class CheckProfanityWordsRequest : global::ProtoBuf.IExtensible
	{
		
		/// <summary>
		/// Unlike the optional strings above, this getter has no "" fallback, so an unset message
		/// reads as null.
		/// </summary>
		private string _message;
		/// <summary>
		/// IsRequired makes protobuf-net write the tag even when the value equals the type default.
		/// </summary>
		[global::ProtoBuf.ProtoMember(1, IsRequired = true, Name=@"message", DataFormat = global::ProtoBuf.DataFormat.Default)]
		public string message
		{
			get { return _message; }
			set { _message = value; }
		}
		private IExtension extensionObject;
		IExtension IExtensible.GetExtensionObject(bool createIfMissing)
			{ return Extensible.GetExtensionObject(ref extensionObject, createIfMissing); }
	}
	
	/// <summary>
	/// Carries a single required bool, tag 1.
	/// </summary>
	[global::System.Serializable, global::ProtoBuf.ProtoContract(Name=@"CheckProfanityWordsReply")]
	public class CheckProfanityWordsReply : global::ProtoBuf.IExtensible
	{
		
		/// <summary>
		/// A plain bool with no presence tracking. A reply without tag 1 leaves it false, the same
		/// as an explicit "not acceptable".
		/// </summary>
		private bool _isAcceptable;
		[global::ProtoBuf.ProtoMember(1, IsRequired = true, Name=@"isAcceptable", DataFormat = global::ProtoBuf.DataFormat.Default)]
		public bool isAcceptable
		{
			get { return _isAcceptable; }
			set { _isAcceptable = value; }
		}
		private IExtension extensionObject;
		IExtension IExtensible.GetExtensionObject(bool createIfMissing)
			{ return Extensible.GetExtensionObject(ref extensionObject, createIfMissing); }
	}
	
	/// <summary>
	/// Holds only a required event id, tag 1.
	/// </summary>
	[global::System.Serializable, global::ProtoBuf.ProtoContract(Name=@"ClanEventContributionInfo")]
	public class ClanEventContributionInfo : global::ProtoBuf.IExtensible
	{
		
		/// <summary>
		/// No fallback, so an unset eventId reads as null.
		/// </summary>
		private string _eventId;
		[global::ProtoBuf.ProtoMember(1, IsRequired = true, Name=@"eventId", DataFormat = global::ProtoBuf.DataFormat.Default)]
		public string eventId
		{
			get { return _eventId; }
			set { _eventId = value; }
		}
		private IExtension extensionObject;
		IExtension IExtensible.GetExtensionObject(bool createIfMissing)
			{ return Extensible.GetExtensionObject(ref extensionObject, createIfMissing); }
	}
	
	/// <summary>
	/// Has no fields. Sending it carries no parameters beyond any extension data.
	/// </summary>
	[global::System.Serializable, global::ProtoBuf.ProtoContract(Name=@"ClanEventsRequest")]
	public class ClanEventsRequest : global::ProtoBuf.IExtensible
	{
		
		private IExtension extensionObject;
		IExtension IExtensible.GetExtensionObject(bool createIfMissing)
			{ return Extensible.GetExtensionObject(ref extensionObject, createIfMissing); }
	}
	
	/// <summary>
	/// Wraps a repeated list of ClanEventInfo under tag 1.
	/// </summary>
	[global::System.Serializable, global::ProtoBuf.ProtoContract(Name=@"ClanEventsReply")]
	public class ClanEventsReply : global::ProtoBuf.IExtensible
	{
		
		/// <summary>
		/// The list is readonly and created up front, so infos is never null. The deserializer
		/// appends to it rather than replacing it, which means merging a second payload into the
		/// same instance adds to the entries already there.
		/// </summary>
		private readonly List<Assets.Code.Model.Proto.ClanEventInfo> _infos = new List<Assets.Code.Model.Proto.ClanEventInfo>();
		[global::ProtoBuf.ProtoMember(1, Name=@"infos", DataFormat = global::ProtoBuf.DataFormat.Default)]
		public List<Assets.Code.Model.Proto.ClanEventInfo> infos
		{
			get { return _infos; }
		}
	
		private IExtension extensionObject;
		IExtension IExtensible.GetExtensionObject(bool createIfMissing)
			{ return Extensible.GetExtensionObject(ref extensionObject, createIfMissing); }
	}
	
	/// <summary>
	/// Full state of one clan event. It combines required scalars (id, score, active flag, status),
	/// optional timers and league strings, and five repeated lists.
	/// </summary>
	[global::System.Serializable, global::ProtoBuf.ProtoContract(Name=@"ClanEventInfo")]
	public class ClanEventInfo : global::ProtoBuf.IExtensible
	{
		
		/// <summary>
		/// Backing fields are grouped here instead of beside each property. Each list is readonly
		/// and never null, and it fills by appending during deserialization.
		/// </summary>
		private readonly List<Assets.Code.Model.Proto.ClanEventIntervalInfo> _intervalProgresses = new List<Assets.Code.Model.Proto.ClanEventIntervalInfo>();
		private readonly List<Assets.Code.Model.Proto.ClanEventPlayerEntryInfo> _membersRanking = new List<Assets.Code.Model.Proto.ClanEventPlayerEntryInfo>();
		private string _eventId;
		/// <summary>
		/// Required double, tag 2. Because it is required, 0.0 is still written.
		/// </summary>
		private double _score;
		private bool _isActive;
		/// <summary>
		/// Until set or read from the wire, this holds the numeric value 0, which matches none of
		/// the named Status members (they start at 1).
		/// </summary>
		private Assets.Code.Model.Proto.ClanEventInfo.Status _status;
		/// <summary>
		/// Both timers are optional. Null means not sent, which is separate from a value of 0.
		/// </summary>
		private int? _timeToEnd;
		private int? _timeToStart;
		private readonly List<Assets.Code.Model.Proto.ClanEventRankingEntry> _bucketRanking = new List<Assets.Code.Model.Proto.ClanEventRankingEntry>();
		private string _assignedLeague;
		private string _rewardsLeague;
		private readonly List<Assets.Code.Model.Proto.PlayerGeneralInfo> _playerInfos = new List<Assets.Code.Model.Proto.PlayerGeneralInfo>();
		/// <summary>
		/// Required tag 1. It has no "" fallback, so a fresh instance returns null.
		/// </summary>
		[global::ProtoBuf.ProtoMember(1, IsRequired = true, Name=@"eventId", DataFormat = global::ProtoBuf.DataFormat.Default)]
		public string eventId
		{
			get { return _eventId; }
			set { _eventId = value; }
		}
		[global::ProtoBuf.ProtoMember(2, IsRequired = true, Name=@"score", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
		public double score
		{
			get { return _score; }
			set { _score = value; }
		}
		/// <summary>
		/// Required bool, tag 3, written even when false.
		/// </summary>
		[global::ProtoBuf.ProtoMember(3, IsRequired = true, Name=@"isActive", DataFormat = global::ProtoBuf.DataFormat.Default)]
		public bool isActive
		{
			get { return _isActive; }
			set { _isActive = value; }
		}
		/// <summary>
		/// Repeated tag 4. Each element is a ClanEventIntervalInfo with its own nested goal list.
		/// </summary>
		[global::ProtoBuf.ProtoMember(4, Name=@"intervalProgresses", DataFormat = global::ProtoBuf.DataFormat.Default)]
		public List<Assets.Code.Model.Proto.ClanEventIntervalInfo> intervalProgresses
		{
			get { return _intervalProgresses; }
		}
	
		/// <summary>
		/// Repeated tag 5. It has a getter only, so callers add or clear entries in place.
		/// </summary>
		[global::ProtoBuf.ProtoMember(5, Name=@"membersRanking", DataFormat = global::ProtoBuf.DataFormat.Default)]
		public List<Assets.Code.Model.Proto.ClanEventPlayerEntryInfo> membersRanking
		{
			get { return _membersRanking; }
		}
	
		/// <summary>
		/// Required enum, tag 6, sent as its integer value 1, 2 or 3.
		/// </summary>
		[global::ProtoBuf.ProtoMember(6, IsRequired = true, Name=@"status", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
		public Assets.Code.Model.Proto.ClanEventInfo.Status status
		{
			get { return _status; }
			set { _status = value; }
		}
		/// <summary>
		/// Optional tag 7. An absent value reads as 0, and timeToEndSpecified reports whether it
		/// was actually sent.
		/// </summary>
		[global::ProtoBuf.ProtoMember(7, IsRequired = false, Name=@"timeToEnd", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
		public int timeToEnd
		{
			get { return _timeToEnd ?? default(int); }
			set { _timeToEnd = value; }
		}
		[global::System.Xml.Serialization.XmlIgnore]
		[global::System.ComponentModel.Browsable(false)]
		public bool timeToEndSpecified
		{
			get { return _timeToEnd != null; }
			// Same change-only-on-state-flip rule as the other Specified setters. Setting true on
			// an absent field stores 0.
			set { if (value == (_timeToEnd == null)) _timeToEnd = value ? this.timeToEnd : (int?)null; }
		}
		private bool ShouldSerializetimeToEnd() { return timeToEndSpecified; }
		private void ResettimeToEnd() { timeToEndSpecified = false; }
		
		/// <summary>
		/// Optional tag 8, with the same null-means-absent scheme as timeToEnd.
		/// </summary>
		[global::ProtoBuf.ProtoMember(8, IsRequired = false, Name=@"timeToStart", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
		public int timeToStart
		{
			get { return _timeToStart ?? default(int); }
			set { _timeToStart = value; }
		}
		[global::System.Xml.Serialization.XmlIgnore]
		[global::System.ComponentModel.Browsable(false)]
		public bool timeToStartSpecified
		{
			get { return _timeToStart != null; }
			set { if (value == (_timeToStart == null)) _timeToStart = value ? this.timeToStart : (int?)null; }
		}
		private bool ShouldSerializetimeToStart() { return timeToStartSpecified; }
		private void ResettimeToStart() { timeToStartSpecified = false; }
		
		/// <summary>
		/// Repeated tag 9, filled by appending, never replaced.
		/// </summary>
		[global::ProtoBuf.ProtoMember(9, Name=@"bucketRanking", DataFormat = global::ProtoBuf.DataFormat.Default)]
		public List<Assets.Code.Model.Proto.ClanEventRankingEntry> bucketRanking
		{
			get { return _bucketRanking; }
		}
	
		/// <summary>
		/// Optional tag 10. Absent reads as "", and assignedLeagueSpecified distinguishes the two.
		/// </summary>
		[global::ProtoBuf.ProtoMember(10, IsRequired = false, Name=@"assignedLeague", DataFormat = global::ProtoBuf.DataFormat.Default)]
		public string assignedLeague
		{
			get { return _assignedLeague ?? ""; }
			set { _assignedLeague = value; }
		}
		[global::System.Xml.Serialization.XmlIgnore]
		[global::System.ComponentModel.Browsable(false)]
		public bool assignedLeagueSpecified
		{
			get { return _assignedLeague != null; }
			set { if (value == (_assignedLeague == null)) _assignedLeague = value ? this.assignedLeague : (string)null; }
		}
		private bool ShouldSerializeassignedLeague() { return assignedLeagueSpecified; }
		private void ResetassignedLeague() { assignedLeagueSpecified = false; }
		
		/// <summary>
		/// Optional tag 11, handled exactly like assignedLeague.
		/// </summary>
		[global::ProtoBuf.ProtoMember(11, IsRequired = false, Name=@"rewardsLeague", DataFormat = global::ProtoBuf.DataFormat.Default)]
		public string rewardsLeague
		{
			get { return _rewardsLeague ?? ""; }
			set { _rewardsLeague = value; }
		}
		[global::System.Xml.Serialization.XmlIgnore]
		[global::System.ComponentModel.Browsable(false)]
		public bool rewardsLeagueSpecified
		{
			get { return _rewardsLeague != null; }
			set { if (value == (_rewardsLeague == null)) _rewardsLeague = value ? this.rewardsLeague : (string)null; }
		}
		private bool ShouldSerializerewardsLeague() { return rewardsLeagueSpecified; }
		private void ResetrewardsLeague() { rewardsLeagueSpecified = false; }
		
		/// <summary>
		/// Repeated tag 12, the highest field number in this message.
		/// </summary>
		[global::ProtoBuf.ProtoMember(12, Name=@"playerInfos", DataFormat = global::ProtoBuf.DataFormat.Default)]
		public List<Assets.Code.Model.Proto.PlayerGeneralInfo> playerInfos
		{
			get { return _playerInfos; }
		}
	
		/// <summary>
		/// Keeps unknown tags so they round-trip through this event record unchanged.
		/// </summary>
		private IExtension extensionObject;
		IExtension IExtensible.GetExtensionObject(bool createIfMissing)
			{ return Extensible.GetExtensionObject(ref extensionObject, createIfMissing); }
			/// <summary>
			/// Nested status enum. Its wire values are the explicit numbers given in each ProtoEnum
			/// attribute.
			/// </summary>
			[global::ProtoBuf.ProtoContract(Name=@"Status")]
		public enum Status
		{
			/// <summary>
			/// Wire value 1. Changing these numbers would change how existing payloads decode.
			/// </summary>
			[global::ProtoBuf.ProtoEnum(Name=@"ACTIVE", Value=1)]
			ACTIVE = 1,
			/// <summary>
			/// Wire value 2.
			/// </summary>
			[global::ProtoBuf.ProtoEnum(Name=@"FINISHED", Value=2)]
			FINISHED = 2,
			/// <summary>
			/// Wire value 3.
			/// </summary>
			[global::ProtoBuf.ProtoEnum(Name=@"APPROACHING", Value=3)]
			APPROACHING = 3
		}
	
	}
	
	/// <summary>
	/// One interval inside a clan event. It holds a required id and flags, optional timers, and its
	/// goal progress list.
	/// </summary>
	[global::System.Serializable, global::ProtoBuf.ProtoContract(Name=@"ClanEventIntervalInfo")]
	public class ClanEventIntervalInfo : global::ProtoBuf.IExtensible
	{
		
		private readonly List<Assets.Code.Model.Proto.ClanEventGoalProgressInfo> _goalsProgresses = new List<Assets.Code.Model.Proto.ClanEventGoalProgressInfo>();
		/// <summary>
		/// _id has no "" fallback, so an unset id reads as null.
		/// </summary>
		private string _id;
		private bool _active;
		private bool _completed;
		private int? _timeToEnd;
		private int? _timeToStart;
		/// <summary>
		/// Required tag 1.
		/// </summary>
		[global::ProtoBuf.ProtoMember(1, IsRequired = true, Name=@"id", DataFormat = global::ProtoBuf.DataFormat.Default)]
		public string id
		{
			get { return _id; }
			set { _id = value; }
		}
		/// <summary>
		/// Required bools at tags 2 and 3. Both are always written, so false is sent explicitly.
		/// </summary>
		[global::ProtoBuf.ProtoMember(2, IsRequired = true, Name=@"active", DataFormat = global::ProtoBuf.DataFormat.Default)]
		public bool active
		{
			get { return _active; }
			set { _active = value; }
		}
		[global::ProtoBuf.ProtoMember(3, IsRequired = true, Name=@"completed", DataFormat = global::ProtoBuf.DataFormat.Default)]
		public bool completed
		{
			get { return _completed; }
			set { _completed = value; }
		}
		/// <summary>
		/// Optional tag 4. An absent value reads as 0, and timeToEndSpecified carries presence.
		/// </summary>
		[global::ProtoBuf.ProtoMember(4, IsRequired = false, Name=@"timeToEnd", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
		public int timeToEnd
		{
			get { return _timeToEnd ?? default(int); }
			set { _timeToEnd = value; }
		}
		[global::System.Xml.Serialization.XmlIgnore]
		[global::System.ComponentModel.Browsable(false)]
		public bool timeToEndSpecified
		{
			get { return _timeToEnd != null; }
			// Setting true on an absent timer stores 0. Setting false clears any stored value.
			set { if (value == (_timeToEnd == null)) _timeToEnd = value ? this.timeToEnd : (int?)null; }
		}
		private bool ShouldSerializetimeToEnd() { return timeToEndSpecified; }
		private void ResettimeToEnd() { timeToEndSpecified = false; }
		
		/// <summary>
		/// Optional tag 5, using the same presence scheme.
		/// </summary>
		[global::ProtoBuf.ProtoMember(5, IsRequired = false, Name=@"timeToStart", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
		public int timeToStart
		{
			get { return _timeToStart ?? default(int); }
			set { _timeToStart = value; }
		}
		[global::System.Xml.Serialization.XmlIgnore]
		[global::System.ComponentModel.Browsable(false)]
		public bool timeToStartSpecified
		{
			get { return _timeToStart != null; }
			set { if (value == (_timeToStart == null)) _timeToStart = value ? this.timeToStart : (int?)null; }
		}
		private bool ShouldSerializetimeToStart() { return timeToStartSpecified; }
		private void ResettimeToStart() { timeToStartSpecified = false; }
		
		/// <summary>
		/// Repeated tag 6, a readonly list that deserialization fills by appending.
		/// </summary>
		[global::ProtoBuf.ProtoMember(6, Name=@"goalsProgresses", DataFormat = global::ProtoBuf.DataFormat.Default)]
		public List<Assets.Code.Model.Proto.ClanEventGoalProgressInfo> goalsProgresses
		{
			get { return _goalsProgresses; }
		}
	
		/// <summary>
		/// Stores unknown tags for round-tripping.
		/// </summary>
		private IExtension extensionObject;
		IExtension IExtensible.GetExtensionObject(bool createIfMissing)
			{ return Extensible.GetExtensionObject(ref extensionObject, createIfMissing); }
	}
	
	/// <summary>
	/// Progress on one goal within an interval. It carries required scores, four optional integer
	/// counters, and a ranking list.
	/// </summary>
	[global::System.Serializable, global::ProtoBuf.ProtoContract(Name=@"ClanEventGoalProgressInfo")]
	public class ClanEventGoalProgressInfo : global::ProtoBuf.IExtensible
	{
		
		private readonly List<Assets.Code.Model.Proto.ClanEventPlayerRankingEntry> _clanRanking = new List<Assets.Code.Model.Proto.ClanEventPlayerRankingEntry>();
		private string _id;
		/// <summary>
		/// Both scores are required doubles, so 0.0 values are still written.
		/// </summary>
		private double _score;
		private double _myScore;
		/// <summary>
		/// The four counters use nullable fields, so each can be absent independently of the
		/// others.
		/// </summary>
		private int? _limit;
		private int? _memberLimit;
		private int? _clanContribution;
		private int? _myContribution;
		[global::ProtoBuf.ProtoMember(1, IsRequired = true, Name=@"id", DataFormat = global::ProtoBuf.DataFormat.Default)]
		public string id
		{
			get { return _id; }
			set { _id = value; }
		}
		/// <summary>
		/// Required tag 2.
		/// </summary>
		[global::ProtoBuf.ProtoMember(2, IsRequired = true, Name=@"score", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
		public double score
		{
			get { return _score; }
			set { _score = value; }
		}
		/// <summary>
		/// Required tag 3, set separately from score.
		/// </summary>
		[global::ProtoBuf.ProtoMember(3, IsRequired = true, Name=@"myScore", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
		public double myScore
		{
			get { return _myScore; }
			set { _myScore = value; }
		}
		/// <summary>
		/// Optional tag 4. An absent limit reads as 0, so check limitSpecified before treating 0 as
		/// a real limit.
		/// </summary>
		[global::ProtoBuf.ProtoMember(4, IsRequired = false, Name=@"limit", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
		public int limit
		{
			get { return _limit ?? default(int); }
			set { _limit = value; }
		}
		[global::System.Xml.Serialization.XmlIgnore]
		[global::System.ComponentModel.Browsable(false)]
		public bool limitSpecified
		{
			get { return _limit != null; }
			set { if (value == (_limit == null)) _limit = value ? this.limit : (int?)null; }
		}
		private bool ShouldSerializelimit() { return limitSpecified; }
		private void Resetlimit() { limitSpecified = false; }
		
		/// <summary>
		/// Optional tag 5. An absent value reads as 0.
		/// </summary>
		[global::ProtoBuf.ProtoMember(5, IsRequired = false, Name=@"memberLimit", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
		public int memberLimit
		{
			get { return _memberLimit ?? default(int); }
			set { _memberLimit = value; }
		}
		[global::System.Xml.Serialization.XmlIgnore]
		[global::System.ComponentModel.Browsable(false)]
		public bool memberLimitSpecified
		{
			get { return _memberLimit != null; }
			set { if (value == (_memberLimit == null)) _memberLimit = value ? this.memberLimit : (int?)null; }
		}
		private bool ShouldSerializememberLimit() { return memberLimitSpecified; }
		private void ResetmemberLimit() { memberLimitSpecified = false; }
		
		/// <summary>
		/// Optional tag 6. Absent reads as 0, and clanContributionSpecified tells them apart.
		/// </summary>
		[global::ProtoBuf.ProtoMember(6, IsRequired = false, Name=@"clanContribution", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
		public int clanContribution
		{
			get { return _clanContribution ?? default(int); }
			set { _clanContribution = value; }
		}
		[global::System.Xml.Serialization.XmlIgnore]
		[global::System.ComponentModel.Browsable(false)]
		public bool clanContributionSpecified
		{
			get { return _clanContribution != null; }
			set { if (value == (_clanContribution == null)) _clanContribution = value ? this.clanContribution : (int?)null; }
		}
		private bool ShouldSerializeclanContribution() { return clanContributionSpecified; }
		private void ResetclanContribution() { clanContributionSpecified = false; }
		
		/// <summary>
		/// Optional tag 7, handled the same way.
		/// </summary>
		[global::ProtoBuf.ProtoMember(7, IsRequired = false, Name=@"myContribution", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
		public int myContribution
		{
			get { return _myContribution ?? default(int); }
			set { _myContribution = value; }
		}
		[global::System.Xml.Serialization.XmlIgnore]
		[global::System.ComponentModel.Browsable(false)]
		public bool myContributionSpecified
		{
			get { return _myContribution != null; }
			set { if (value == (_myContribution == null)) _myContribution = value ? this.myContribution : (int?)null; }
		}
		private bool ShouldSerializemyContribution() { return myContributionSpecified; }
		private void ResetmyContribution() { myContributionSpecified = false; }
		
		/// <summary>
		/// Repeated tag 8. It has a getter only and is never null.
		/// </summary>
		[global::ProtoBuf.ProtoMember(8, Name=@"clanRanking", DataFormat = global::ProtoBuf.DataFormat.Default)]
		public List<Assets.Code.Model.Proto.ClanEventPlayerRankingEntry> clanRanking
		{
			get { return _clanRanking; }
		}
	
		/// <summary>
		/// Holds unknown tags so they are written back out on reserialization.
		/// </summary>
		private IExtension extensionObject;
		IExtension IExtensible.GetExtensionObject(bool createIfMissing)
			{ return Extensible.GetExtensionObject(ref extensionObject, createIfMissing); }
	}
	
}
