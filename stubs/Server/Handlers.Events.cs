// Answers the events' requests (the challenge, the championships, the short and clan events); what finished since the
// player's last request goes out after the reply.
using System;
using System.Collections.Generic;
using System.Linq;
using Assets.Code.Model.Proto;
using ProtoBuf;
using State = Assets.Code.Model.Proto.ChallengeStatusReply.State;

namespace Server
{
	public static partial class Handlers
	{
		static partial void RegisterEvents(GameServer server)
		{
			var w = server.World;
			Func<Session, IExtensible, IEnumerable<IExtensible>> With(Func<World.Player, IExtensible> reply) => (s, r) =>
			{
				var pushes = w.Due(s.Player);
				return new[] { reply(s.Player) }.Concat(pushes);
			};
			server.On<ChallengeStatusRequest>(With(p => ChallengeStatus(w, p)));
			server.On<ChallengeRankingRequest>(With(p => new ChallengeRankingReply { ranking = ChallengeRanking(w, p) }));
			server.On<ChallengeWindowEnterRequest>((s, r) => new IExtensible[0]);
			server.On<ChallengeRewardClaimRequest>((s, r) =>
			{
				var status = ChallengeStatus(w, s.Player);
				if (status.state != State.CLAIM_REWARD)
					return new IExtensible[] { new ChallengeRewardClaimReply() };
				s.Player.ChallengeClaimed = true;
				return new IExtensible[] { new ChallengeRewardClaimReply(), new ChallengeGivenRewardMessage { reward = s.Player.Reward(Content.RewardFor(status.place), Content.ChallengeFish?.lureId) } };
			});
			var championship = With(p => new ChampionshipRankingReply { previous = p.PreviousChampionship, current = w.Championship(p, w.Ranking(p, p.ChampionshipPoints)), info = w.ChampionshipInfo() });
			server.On<ChampionshipRankingRequest>(championship);
			server.On<TutorialChampionshipRankingRequest>(championship);
			server.On<GetEventsRequest>(With(p =>
			{
				var reply = new GetEventReply();
				reply.events.AddRange(w.Events.Where(e => !e.Team).Select(e => w.Info(p, e)));
				return reply;
			}));
			server.On<ClanEventsRequest>(With(p =>
			{
				var reply = new ClanEventsReply();
				if (p.Clan != null)
					reply.infos.AddRange(w.Events.Where(e => e.Team).Select(e => w.ClanEvent(p, e)));
				return reply;
			}));
			server.On<GetEventRankingRequrest>((s, r) => new IExtensible[] { EventRanking(w, s.Player, w.Events.FirstOrDefault(e => e.Id == r.eventId)) });
		}

		static partial void MyProfileEvents(Session session, MyProfileReply reply, List<IExtensible> before)
		{
			reply.CurrentChampionshipInfo = session.Server.World.ChampionshipInfo();
		}

		private static ChallengeStatusReply ChallengeStatus(World w, World.Player p)
		{
			int place = World.Place(w.Ranking(p, p.ChallengeScore), p);
			bool running = World.Now < w.ChallengeEnd;
			if (w.ChallengeId == null || !running && (p.ChallengeClaimed || place == 0))
				return new ChallengeStatusReply();
			var reply = new ChallengeStatusReply { state = running ? State.JOINED : State.CLAIM_REWARD, challengeId = w.ChallengeId, score = p.ChallengeScore, timeToEnd = World.Seconds(w.ChallengeEnd) };
			if (place > 0)
				reply.place = place;
			if (!running)
				reply.timeToAutoClaim = 0;
			return reply;
		}

		private static ChallengeRanking ChallengeRanking(World w, World.Player p)
		{
			if (ChallengeStatus(w, p).state == State.NO_CHALLENGE)
				return null;
			var ranking = new ChallengeRanking { challengeId = w.ChallengeId, myFish = p.ChallengeFish };
			ranking.ranking.AddRange(w.Ranking(p, p.ChallengeScore).Select((e, i) => new ChallengeRankingEntry { playerInfo = e.info, points = (int)e.score, place = i + 1, gearInfo = new ExtendedGearSimpleInfo() }));
			return ranking;
		}

		/// <summary>The players' and their clans' standings in a short event, and the rewards by place.</summary>
		private static GetEventRankingReply EventRanking(World w, World.Player p, World.Event e)
		{
			var reply = new GetEventRankingReply { eventId = e?.Id, clanRankings = new EventClanRankings() };
			if (e == null || e.Team)
				return reply;
			var ranking = w.EventRanking(p, e);
			reply.entries.AddRange(ranking.Select((x, i) => new EventRankingEntry { playerInfo = x.info, place = i + 1, score = x.score }));
			reply.clanRankings.entries.AddRange(w.ClanScores(ranking).Select((c, i) => new EventClanRankingEntry { name = c.clan, place = i + 1, score = c.score }));
			reply.rewards.AddRange(Content.Places.Select(a => new EventRankRewardRange { minPlace = a[0], maxPlace = a[1], reward = Content.Reward(a) }));
			return reply;
		}
	}
}
