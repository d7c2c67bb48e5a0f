// The events' part of the world: the challenge, the championships, the short and clan events (engine seconds, World.Now)
// and the rivals the player is ranked against.
using System.Collections.Generic;
using System.Linq;
using Assets.Code.Model.Proto;
using Assets.Code.Model.Proto.Content;
using ProtoBuf;
using Ranking = System.Collections.Generic.List<(Assets.Code.Model.Proto.PlayerGeneralInfo info, double score)>;

namespace Server
{
	public partial class World
	{
		/// <summary>A short event, or a clan event (Team: its id is a content clan event's); one interval per goal, each goal counts catches.</summary>
		public class Event
		{
			public string Id, NameId;
			public bool Team;
			public float Start, End;
			public string[] Goals;
			public int Target = 3;
		}

		public static double Now => UnityEngine.Time.realtimeSinceStartup;

		public static readonly string[] Leagues = { "league_bronze", "league_silver", "league_gold" };

		/// <summary>The running challenge (content id; null for none) and when it ends; how long each championship lasts.</summary>
		public string ChallengeId = "weekly";
		public float ChallengeEnd = 600, ChampionshipLength = 900;

		public readonly List<(string Name, string Clan, int Points)> Rivals = new List<(string, string, int)>
		{
			("Marta", "Pike Hunters", 900), ("Olek", "Pike Hunters", 500), ("Jonas", "Deep Blue", 300), ("Ines", "Deep Blue", 100)
		};

		public readonly List<Event> Events = new List<Event>
		{
			new Event { Id = "spring_catch", NameId = "event_spring_catch", End = 900, Goals = new[] { "goal_catch", "goal_catch_more" } },
			new Event { Id = "night_fishing", NameId = "event_night_fishing", Start = 1800, End = 2700, Goals = new[] { "goal_catch" } },
			new Event { Id = "clan_cup", Team = true, End = 1200, Goals = new[] { "goal_clan_catch" } },
		};

		public partial class Player
		{
			public int ChallengeScore, ChampionshipPoints, Championship, League;
			public ChallengeFish ChallengeFish;
			public bool ChallengeClaimed;
			public ChampionshipRanking PreviousChampionship;
			/// <summary>Catches per event goal ("event/goal"), and the finished events whose rewards were given.</summary>
			public readonly Dictionary<string, double> Goals = new Dictionary<string, double>();
			public readonly HashSet<string> Rewarded = new HashSet<string>();
		}

		/// <summary>A catch counts for the challenge (its fish), the championship and the running events' current goals.</summary>
		public List<IExtensible> Caught(Player p, string fishId, int points, string fishSizeId)
		{
			var pushes = Due(p);
			if (ChallengeId != null && Now < ChallengeEnd && Content.ChallengeFish?.id == fishId)
			{
				p.ChallengeScore += points;
				if (p.ChallengeFish == null || points > p.ChallengeFish.score)
					p.ChallengeFish = new ChallengeFish { id = fishId, score = points, fishSizeId = fishSizeId };
				pushes.Add(new ChallengeScoreUpdatedMessage { score = p.ChallengeScore });
			}
			p.ChampionshipPoints += points;
			pushes.Add(new ChampionshipScoreUpdatedMessage());
			var running = Events.Where(e => Phase(e) == 0).ToList();
			running.ForEach(e => Count(p, e, Interval(e)));
			var progress = new EventProgressMessage();
			progress.events.AddRange(running.Where(e => !e.Team).Select(e => Info(p, e)));
			if (progress.events.Count > 0)
				pushes.Add(progress);
			return pushes;
		}

		public static void Count(Player p, Event e, int goal, int catches = 1) => p.Goals[e.Id + "/" + e.Goals[goal]] = Score(p, e, goal) + catches;

		public static double Score(Player p, Event e, int goal) => p.Goals.TryGetValue(e.Id + "/" + e.Goals[goal], out var s) ? s : 0;

		public static double Score(Player p, Event e) => Enumerable.Range(0, e.Goals.Length).Sum(g => Score(p, e, g));

		/// <summary>0 running, 1 finished, 2 to come (as SingleEventInfo.Status).</summary>
		public static int Phase(Event e) => Now < e.Start ? 2 : Now < e.End ? 0 : 1;

		public static int Interval(Event e) => System.Math.Min(e.Goals.Length - 1, (int)((Now - e.Start) * e.Goals.Length / (e.End - e.Start)));

		public int ChampionshipIndex => (int)(Now / ChampionshipLength);

		public CurrentChampionshipInfo ChampionshipInfo()
		{
			var info = new CurrentChampionshipInfo { timeToEnd = Seconds((ChampionshipIndex + 1) * ChampionshipLength) };
			info.fishes.AddRange(Content.Model.fishes.Take(3).Select(f => f.id));
			return info;
		}

		public ChampionshipRanking Championship(Player p, Ranking ranking)
		{
			var championship = new ChampionshipRanking { league = Leagues[p.League] };
			championship.fishes.AddRange(ChampionshipInfo().fishes);
			championship.entries.AddRange(ranking.Select((e, i) => new ChampionshipRankingEntry { playerInfo = e.info, points = (int)e.score, place = i + 1 }));
			championship.rewards.AddRange(Content.Places.Select(a => new ChampionshipRewardProto { minPlace = a[0], maxPlace = a[1], reward = Content.Reward(a) }));
			return championship;
		}

		/// <summary>The players by score, best first: the rivals' points weighted, and the player once he scored.</summary>
		public Ranking Ranking(Player p, double own, double rivalWeight = 1)
		{
			var all = Rivals.Select(r => (new PlayerGeneralInfo { id = r.Name, name = r.Name, clanName = r.Clan, level = 10 }, r.Points * rivalWeight)).ToList();
			if (own > 0)
				all.Add((p.MemberInfo(), own));
			return all.OrderByDescending(e => e.Item2).ToList();
		}

		public static int Place(Ranking ranking, Player p) => ranking.FindIndex(e => e.info.id == p.Id) + 1;

		public Ranking EventRanking(Player p, Event e) => Ranking(p, Score(p, e), 0.01);

		/// <summary>The clans by their players' scores, best first; in a clan event the player's clan counts its members' catches.</summary>
		public List<(string clan, double score)> ClanScores(Ranking ranking, Clan clan = null, Event e = null)
		{
			var all = ranking.Where(x => x.info.clanName != null && x.info.clanName != clan?.Name).GroupBy(x => x.info.clanName).Select(c => (c.Key, c.Sum(x => x.score))).ToList();
			if (clan != null)
				all.Add((clan.Name, clan.Members.Sum(m => Score(m, e))));
			return all.OrderByDescending(c => c.Item2).ToList();
		}

		public List<(string clan, double score)> Buckets(Player p, Event e) => ClanScores(Ranking(p, 0, 0.01), p.Clan, e);

		public SingleEventInfo Info(Player p, Event e)
		{
			var info = new SingleEventInfo { eventId = e.Id, nameId = e.NameId, score = Score(p, e), showRanking = true, status = (SingleEventInfo.Status)Phase(e) };
			if (Now < e.Start)
				info.timeToStart = Seconds(e.Start);
			else
				info.timeToEnd = Seconds(e.End);
			if (info.score > 0)
				info.place = Place(EventRanking(p, e), p);
			for (int i = 0; i < e.Goals.Length; i++)
			{
				var goal = new EventGoalProgress { id = e.Goals[i], descriptionId = e.Goals[i], score = Score(p, e, i), target = e.Target };
				info.intervals.Add(new EventTargetsGroupProgress { id = e.Id + "_" + (i + 1), active = Phase(e) == 0 && Interval(e) == i, completed = goal.score >= goal.target, goals = { goal } });
			}
			return info;
		}

		/// <summary>A clan event as the player's clan plays it: its members' catches per goal, against the other clans.</summary>
		public ClanEventInfo ClanEvent(Player p, Event e)
		{
			var members = p.Clan.Members;
			var info = new ClanEventInfo { eventId = e.Id, score = members.Sum(m => Score(m, e)), isActive = Phase(e) == 0, assignedLeague = Leagues[0], rewardsLeague = Leagues[0], status = (ClanEventInfo.Status)(Phase(e) + 1) };
			if (Now < e.Start)
				info.timeToStart = Seconds(e.Start);
			else
				info.timeToEnd = Seconds(e.End);
			info.bucketRanking.AddRange(Buckets(p, e).Select((b, i) => new ClanEventRankingEntry { clanName = b.clan, place = i + 1, score = b.score }));
			for (int i = 0; i < e.Goals.Length; i++)
			{
				var goal = new ClanEventGoalProgressInfo { id = e.Goals[i], score = members.Sum(m => Score(m, e, i)), myScore = Score(p, e, i), limit = e.Target * members.Count };
				goal.clanRanking.AddRange(members.Select(m => new ClanEventPlayerRankingEntry { name = m.Name, score = Score(m, e, i) }));
				info.intervalProgresses.Add(new ClanEventIntervalInfo { id = e.Id + "_" + (i + 1), active = info.isActive && Interval(e) == i, completed = goal.score >= goal.limit, goalsProgresses = { goal } });
			}
			return info;
		}

		/// <summary>What ended since the player last asked: the championship's reward and promotion, the rewards of the events he played.</summary>
		public List<IExtensible> Due(Player p)
		{
			var pushes = new List<IExtensible>();
			if (p.Championship < ChampionshipIndex)
			{
				var ranking = Ranking(p, p.ChampionshipPoints);
				p.PreviousChampionship = Championship(p, ranking);
				int place = Place(ranking, p);
				if (place > 0)
					pushes.Add(new ChampionshipRewardMessage { reward = p.Reward(Content.RewardFor(place)), place = place, league = Leagues[p.League] });
				if (place > 0 && place <= 3 && p.League < Leagues.Length - 1)
					pushes.Add(new ChampionshipPromotionMessage { league = Leagues[++p.League] });
				p.Championship = ChampionshipIndex;
				p.ChampionshipPoints = 0;
			}
			foreach (var e in Events.Where(e => Phase(e) == 1 && Score(p, e) > 0 && p.Rewarded.Add(e.Id)).ToList())
			{
				var ranking = EventRanking(p, e);
				int clanPlace = (e.Team ? Buckets(p, e) : ClanScores(ranking)).FindIndex(c => c.clan == p.Clan?.Name) + 1;
				if (e.Team)
				{
					if (clanPlace > 0)
						pushes.Add(new ClanEventRewardsMessage { rewards = { new GivenClanEventReward { eventId = e.Id, rewards = { p.Reward(Content.RewardFor(clanPlace)) } } } });
					continue;
				}
				var given = new GivenShortEventReward { eventId = e.Id, nameId = e.NameId };
				if (Enumerable.Range(0, e.Goals.Length).All(g => Score(p, e, g) >= e.Target))
					given.guaranteed.Add(p.Reward(new RewardProto { softCurrency = 300 }));
				given.ranking.Add(p.Reward(Content.RewardFor(Place(ranking, p))));
				if (clanPlace > 0)
					given.clanRanking.Add(p.Reward(Content.RewardFor(clanPlace)));
				pushes.Add(new ShortEventRewardsMessage { rewards = { given } });
			}
			return pushes;
		}
	}
}
