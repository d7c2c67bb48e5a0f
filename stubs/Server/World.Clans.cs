// The clans: a few built in code, whose members are players that never log in (ClanBots, not among Players), and the ones
// players create. Times are engine seconds (World.Now).
using System.Collections.Generic;
using System.Linq;
using Assets.Code.Model.Proto;
using ProtoBuf;

namespace Server
{
	public partial class World
	{
		/// <summary>Setting "kick": a clan led by a player who never logs in removes a player as soon as he asks for it.</summary>
		public bool KickNewMembers = Setting("kick");
		public const int ClanMaxMembers = 30, CardRequestSeconds = 3600, CardsRequired = 3;
		private List<Clan> clans;
		public readonly List<Player> ClanBots = new List<Player>();
		/// <summary>Bots without a clan, who ask to join each new clan.</summary>
		public readonly List<Player> Seekers = new List<Player>();
		private long lastClanNumber;

		public class Clan
		{
			public long Id;
			public string Name, Description, AvatarId, Country;
			public ClanType Type;
			public int RequiredTrophies;
			public double ChestAt;
			/// <summary>Invites every player once.</summary>
			public Player Inviter;
			public readonly List<Player> Members = new List<Player>();
			public readonly Dictionary<long, Player> Applications = new Dictionary<long, Player>();
			public readonly List<ClanBoardMsg> Board = new List<ClanBoardMsg>();
			public readonly List<ClanChatInfo> Chats = new List<ClanChatInfo>();
			public readonly List<DonateRequestInfo> Requests = new List<DonateRequestInfo>();
			public readonly Dictionary<long, List<DonationGiverInfo>> Givers = new Dictionary<long, List<DonationGiverInfo>>();
		}

		public long NextClanNumber() => ++lastClanNumber;

		public List<Clan> Clans
		{
			get
			{
				if (clans != null)
					return clans;
				clans = new List<Clan>();
				var pike = AddClan("Pike Hunters", "We hunt the big ones", "PL", ClanType.OPEN, 0, Bot("Marta", 900, ClanRole.LEADER), Bot("Olek", 500, ClanRole.ELDER));
				pike.Board.Add(new ClanBoardMsg { id = NextClanNumber(), authorId = "Marta", authorName = "Marta", text = "Catch a pike this week!" });
				pike.Chats.Add(new ClanChatInfo { order = NextClanNumber(), playerInfo = pike.Members[0].MemberInfo(), text = "Welcome!" });
				pike.Requests.Add(new DonateRequestInfo { order = NextClanNumber(), id = NextClanNumber(), playerInfo = pike.Members[1].MemberInfo(), lureId = Content.Model.lures[0].id, donated = 1, required = CardsRequired });
				var jonas = Bot("Jonas", 300, ClanRole.LEADER);
				AddClan("Deep Blue", "Friends only", "GB", ClanType.INVITE_ONLY, 0, jonas, Bot("Ines", 100, ClanRole.MEMBER)).Inviter = jonas;
				AddClan("Silent Lake", "Experts", "DE", ClanType.OPEN, 500, Bot("Nora", 1500, ClanRole.LEADER));
				Seekers.AddRange(new[] { Bot("Kai", 200, 0), Bot("Lena", 50, 0) });
				return clans;
			}
		}

		public Clan AddClan(string name, string description, string country, ClanType type, int requiredTrophies, params Player[] members)
		{
			var clan = new Clan { Id = NextClanNumber(), Name = name, Description = description, AvatarId = Content.Model.clanAvatars[0].id, Country = country, Type = type, RequiredTrophies = requiredTrophies };
			Clans.Add(clan);
			foreach (var member in members)
				Join(member, clan, member.ClanRole);
			return clan;
		}

		private Player Bot(string name, int trophies, ClanRole role)
		{
			var bot = new Player { Id = name, Name = name, Level = 10, Trophies = trophies, ClanRole = role };
			ClanBots.Add(bot);
			return bot;
		}

		/// <summary>The players and the clans' bots.</summary>
		public IEnumerable<Player> Everyone => Players.Values.Concat(ClanBots);

		public void Join(Player p, Clan clan, ClanRole role)
		{
			p.Clan = clan;
			p.ClanRole = role;
			clan.Members.Add(p);
			foreach (var c in Clans)
				foreach (var a in c.Applications.Where(a => a.Value == p).ToList())
					c.Applications.Remove(a.Key);
		}

		/// <summary>A leaving leader hands the clan to the highest member left; an empty clan is gone.</summary>
		public void Leave(Player p)
		{
			var clan = p.Clan;
			clan.Members.Remove(p);
			p.Clan = null;
			if (clan.Members.Count == 0)
				Clans.Remove(clan);
			else if (p.ClanRole == ClanRole.LEADER)
				clan.Members.OrderByDescending(m => m.ClanRole).First().ClanRole = ClanRole.LEADER;
		}

		public List<Clan> Invitations(Player p) => p.Invitations ?? (p.Invitations = Clans.Where(c => c.Inviter != null).ToList());

		public static void Changed(Clan clan) => clan.Members.ForEach(m => m.Session?.Send(new ClanInfoChangedMessage()));

		public static ClanInfo Overall(Clan c) => new ClanInfo { id = c.Id, name = c.Name, description = c.Description, avatarId = c.AvatarId, country = c.Country, type = c.Type,
			requiredTrophies = c.RequiredTrophies, membersCount = c.Members.Count, trophies = c.Members.Sum(m => m.Trophies) };

		/// <summary>The board, wall and chest go to members only, the applications to officers only.</summary>
		public static DetailedClanInfo Detailed(Clan c, Player p)
		{
			var info = new DetailedClanInfo { overallInfo = Overall(c), applicationSent = c.Applications.ContainsValue(p) };
			info.members.AddRange(c.Members.OrderByDescending(m => m.ClanRole).Select(m => new ClanMemberInfo { playerInfo = m.MemberInfo(), role = m.ClanRole }));
			if (p.Clan == c)
			{
				info.boardMessages.AddRange(c.Board);
				info.chats.AddRange(c.Chats);
				info.donateRequests.AddRange(c.Requests);
				info.chest = new ClanChestInfo { status = Now < c.ChestAt ? ClanChestStatus.APPROACHING : p.OpenedChest == c.ChestAt ? ClanChestStatus.OPENED : ClanChestStatus.AVAILABLE, timeToNext = Seconds(c.ChestAt) };
				if (p.ClanRole >= ClanRole.ELDER)
					info.applications.AddRange(c.Applications.Select(a => new ClanApplicationInfo { id = a.Key, playerInfo = a.Value.MemberInfo() }));
			}
			return Serializer.DeepClone(info);
		}

		public partial class Player
		{
			public Clan Clan;
			public ClanRole ClanRole;
			public long LastSeenWallOrder;
			public double NextCardRequest, OpenedChest = -1;
			public List<Clan> Invitations;

			public PlayerGeneralInfo MemberInfo()
			{
				var info = GeneralInfo();
				info.clanName = Clan?.Name;
				info.throphies = Trophies;
				return info;
			}

			partial void FillClans(PlayerInfo info)
			{
				info.generalInfo.clanName = Clan?.Name;
				info.newClanInvites = Invitations?.Count ?? 0;
			}
		}
	}
}
