// Answers the clan requests. Every change of a clan is told to its online members with ClanInfoChangedMessage (the game
// refreshes its clan only then), a change of a player's membership also with his PlayerInfo.
using System;
using System.Collections.Generic;
using System.Linq;
using Assets.Code.Model.Proto;
using Assets.Code.Model.Proto.Content;
using ProtoBuf;
using AS = Assets.Code.Model.Proto.ApplyToClanReply.Status;
using C = Server.World.Clan;
using CS = Assets.Code.Model.Proto.CreateClanReply.Status;
using IS = Assets.Code.Model.Proto.ConsiderInvitationReply.Status;
using P = Server.World.Player;
using R = Assets.Code.Model.Proto.ClanRole;

namespace Server
{
	public static partial class Handlers
	{
		static partial void RegisterClans(GameServer server)
		{
			var w = server.World;
			void On<T>(Func<P, T, IExtensible> handler) where T : IExtensible => server.On<T>((s, r) => new[] { handler(s.Player, r) });
			T Tell<T>(P p, T reply)
			{
				p.Session?.Send(p.ToPlayerInfo());
				return reply;
			}
			C Find(long id) => w.Clans.FirstOrDefault(c => c.Id == id);
			bool Acceptable(string text) => !new[] { "idiot", "stupid", "damn" }.Any(text.ToLowerInvariant().Contains);
			bool Full(C c) => c.Members.Count >= World.ClanMaxMembers;
			P Below(P p, string id) => p.Clan?.Members.FirstOrDefault(m => m.Id == id && m.ClanRole < p.ClanRole && p.ClanRole >= R.COLEADER);
			T Status<T>(bool ok) => (T)(object)(ok ? 0 : 1);
			T Change<T>(P p, bool ok, Action<C> change, T reply)
			{
				if (ok && p.Clan != null)
				{
					change(p.Clan);
					World.Changed(p.Clan);
				}
				return reply;
			}
			T Add<T>(List<T> list, T item)
			{
				list.Add(item);
				return item;
			}
			T Clans<T>(T reply, List<ClanInfo> list, Func<C, bool> which)
			{
				list.AddRange(w.Clans.Where(which).Select(World.Overall));
				return reply;
			}
			T Invitations<T>(T reply, List<ClanInvitationInfo> list, P p)
			{
				list.AddRange(w.Invitations(p).Select(c => new ClanInvitationInfo { clanInfo = World.Detailed(c, p), invitingPlayerInfo = c.Inviter.MemberInfo() }));
				return reply;
			}
			void Kick(P t)
			{
				var c = t.Clan;
				w.Leave(t);
				t.Session?.Send(new KickedOutFromClanMessage { clanName = c.Name });
				Tell(t, c);
				World.Changed(c);
			}
			AS Apply(P p, C c)
			{
				var status = p.Clan != null ? AS.AlreadyInClan : c == null ? AS.ClanNotFound : c.Applications.ContainsValue(p) ? AS.AlreadyApplied : Full(c) ? AS.ClanFull
					: p.Trophies < c.RequiredTrophies ? AS.NotEnoughTrophies : c.Type == ClanType.CLOSED ? AS.ClanClosed : c.Type == ClanType.OPEN ? AS.Joined : AS.Ok;
				if (status == AS.Joined)
					w.Join(p, c, R.MEMBER);
				if (status == AS.Ok)
					c.Applications[w.NextClanNumber()] = p;
				if (status <= AS.Joined)
					World.Changed(c);
				return status;
			}

			On<GetMyClanInfoRequest>((p, r) =>
			{
				if (w.KickNewMembers && p.Clan?.Members.Any(m => m.ClanRole == R.LEADER && w.ClanBots.Contains(m)) == true)
					Kick(p);
				return new GetMyClanInfoReply { clanInfo = p.Clan == null ? null : World.Detailed(p.Clan, p), timeToNextDonation = World.Seconds(p.NextCardRequest), lastSeenWallOrder = p.LastSeenWallOrder };
			});
			On<GetInitClanListForPlayerRequest>((p, r) =>
			{
				var reply = new GetInitClanListForPlayerReply();
				return Clans(reply, reply.clans, c => c.Type != ClanType.CLOSED && !Full(c));
			});
			On<SearchForClanRequest>((p, r) =>
			{
				var reply = new SearchForClanReply();
				return Clans(reply, reply.clans, c => c.Name.IndexOf(r.name ?? "", StringComparison.OrdinalIgnoreCase) >= 0 && (string.IsNullOrEmpty(r.country) || c.Country == r.country)
					&& (!r.typeSpecified || c.Type == r.type) && c.RequiredTrophies >= r.requiredTrophies);
			});
			On<DetailedClanInfoRequest>((p, r) => new DetailedClanInfoReply { clanInfo = Find(r.clanId) is C c ? World.Detailed(c, p) : null });
			On<CheckProfanityWordsRequest>((p, r) => new CheckProfanityWordsReply { isAcceptable = Acceptable(r.message) });
			On<CreateClanRequest>((p, r) =>
			{
				var name = r.name?.Trim() ?? "";
				var status = p.Clan != null ? CS.AlreadyInClan : name.Length == 0 || name.Length > 20 || !Acceptable(name) ? CS.InvalidName
					: w.Clans.Any(c => c.Name.Equals(name, StringComparison.OrdinalIgnoreCase)) ? CS.NameTaken : CS.Ok;
				if (status != CS.Ok)
					return new CreateClanReply { status = status };
				var clan = w.AddClan(name, r.description, r.country, r.type, Math.Max(0, r.requiredTrophies));
				clan.AvatarId = Content.Model.clanAvatars.FirstOrDefault(a => a.id == r.avatarId)?.id ?? clan.AvatarId;
				clan.ChestAt = World.Now + World.CardRequestSeconds;
				w.Seekers.Where(b => b.Clan == null).ToList().ForEach(b => Apply(b, clan));
				w.Join(p, clan, R.LEADER);
				return Tell(p, new CreateClanReply { clanInfo = World.Detailed(clan, p) });
			});
			On<EditClanRequest>((p, r) => Change(p, p.ClanRole >= R.COLEADER, c => { c.Description = r.description; c.Type = r.type; c.RequiredTrophies = Math.Max(0, r.requiredTrophies); },
				new EditClanReply { status = Status<EditClanReply.Status>(p.ClanRole >= R.COLEADER) }));
			On<ApplyToClanRequest>((p, r) =>
			{
				var reply = new ApplyToClanReply { status = Apply(p, Find(r.clanId)) };
				return reply.status == AS.Joined ? Tell(p, reply) : reply;
			});
			On<ConsiderApplicationRequest>((p, r) =>
			{
				P applicant = null;
				var status = p.ClanRole < R.ELDER || p.Clan?.Applications.TryGetValue(r.applicationId, out applicant) != true ? ConsiderApplicationReply.Status.NotFound
					: r.accepted && Full(p.Clan) ? ConsiderApplicationReply.Status.ClanFull : ConsiderApplicationReply.Status.Ok;
				return Change(p, status == ConsiderApplicationReply.Status.Ok, c =>
				{
					c.Applications.Remove(r.applicationId);
					if (r.accepted && applicant.Clan == null)
					{
						w.Join(applicant, c, R.MEMBER);
						Tell(applicant, c);
					}
				}, new ConsiderApplicationReply { status = status });
			});
			On<GetClanInvitationsRequest>((p, r) =>
			{
				var reply = new GetClanInvitationsReply();
				return Invitations(reply, reply.invitations, p);
			});
			On<ConsiderInvitationRequest>((p, r) =>
			{
				var c = w.Invitations(p).FirstOrDefault(i => i.Id == r.clanId && i.Inviter.Id == r.invitingPlayerId);
				var reply = new ConsiderInvitationReply { status = c == null ? IS.NotFound : !r.accepted ? IS.Ok : p.Clan != null ? IS.AlreadyInClan : Full(c) ? IS.ClanFull : IS.Ok };
				if (reply.status == IS.Ok)
					p.Invitations.Remove(c);
				if (reply.status == IS.Ok && r.accepted)
				{
					w.Join(p, c, R.MEMBER);
					World.Changed(c);
				}
				return Tell(p, Invitations(reply, reply.invitations, p));
			});
			On<ChangeClanMemberRoleRequest>((p, r) =>
			{
				var t = Below(p, r.playerId);
				bool ok = t != null && r.role < p.ClanRole && Math.Abs(r.role - t.ClanRole) == 1;
				return Change(p, ok, c => t.ClanRole = r.role, new ChangeClanMemberRoleReply { status = Status<ChangeClanMemberRoleReply.Status>(ok) });
			});
			On<KickClanMemberRequest>((p, r) =>
			{
				var t = Below(p, r.playerId);
				if (t != null)
					Kick(t);
				return new KickClanMemberReply { status = Status<KickClanMemberReply.Status>(t != null) };
			});
			On<LeaveClanRequest>((p, r) =>
			{
				var c = p.Clan;
				if (c == null)
					return new LeaveClanReply { status = LeaveClanReply.Status.NotInClan };
				w.Leave(p);
				World.Changed(c);
				return Tell(p, new LeaveClanReply());
			});
			On<ClanBoardAddMessageRequest>((p, r) =>
			{
				bool ok = p.Clan != null && p.ClanRole >= R.ELDER && !string.IsNullOrWhiteSpace(r.text);
				return Change(p, ok, c => c.Board.Add(new ClanBoardMsg { id = w.NextClanNumber(), authorId = p.Id, authorName = p.Name, text = r.text }),
					new ClanBoardAddMessageReply { result = Status<ClanBoardAddMessageReply.AddMessageResult>(ok) });
			});
			On<ClanBoardDeleteMessageRequest>((p, r) =>
			{
				bool ok = p.Clan?.Board.RemoveAll(m => m.id == r.id && (m.authorId == p.Id || p.ClanRole >= R.COLEADER)) > 0;
				return Change(p, ok, c => { }, new ClanBoardDeleteMessageReply { result = Status<ClanBoardDeleteMessageReply.DeleteMessageResult>(ok) });
			});
			On<SendClanChatRequest>((p, r) => Change(p, !string.IsNullOrWhiteSpace(r.text), c => c.Chats.Add(new ClanChatInfo { order = w.NextClanNumber(), playerInfo = p.MemberInfo(), text = r.text }),
				new SendClanChatReply()));
			On<ClanWallEntryLikeRequest>((p, r) => Change(p, true, c =>
			{
				c.Chats.Where(m => m.order == r.order).ToList().ForEach(m => m.likes++);
				c.Requests.Where(m => m.order == r.order).ToList().ForEach(m => m.likes++);
			}, new ClanWallEntryLikeReply()));
			On<MarkClanWallMessageSeenRequest>((p, r) =>
			{
				p.LastSeenWallOrder = Math.Max(p.LastSeenWallOrder, r.order);
				return new MarkClanWallMessageSeenReply();
			});
			On<CreateClanLureAskRequest>((p, r) =>
			{
				bool ok = p.Clan != null && World.Now >= p.NextCardRequest && p.Backpack.lures.Any(l => l.id == r.lureId);
				if (ok)
					p.NextCardRequest = World.Now + World.CardRequestSeconds;
				return Change(p, ok, c => c.Requests.Add(new DonateRequestInfo { order = w.NextClanNumber(), id = w.NextClanNumber(), playerInfo = p.MemberInfo(), lureId = r.lureId, required = World.CardsRequired }),
					new CreateClanLureAskReply { success = ok, timeToNextDonation = World.Seconds(p.NextCardRequest) });
			});
			// A card of the lure from the giver, who earns coins at once; a request that has all its cards goes to its author.
			On<SendClanDonationRequest>((p, r) =>
			{
				var request = p.Clan?.Requests.FirstOrDefault(q => q.id == r.requestId && q.status == DonateRequestInfo.Status.OPEN && q.playerInfo.id != p.Id);
				var lure = p.Backpack.lures.FirstOrDefault(l => l.id == request?.lureId && l.amount > 0);
				if (lure == null)
					return new SendClanDonationReply();
				lure.amount--;
				var givers = p.Clan.Givers.TryGetValue(request.id, out var list) ? list : p.Clan.Givers[request.id] = new List<DonationGiverInfo>();
				(givers.FirstOrDefault(g => g.playerInfo.id == p.Id) ?? Add(givers, new DonationGiverInfo { playerInfo = p.MemberInfo() })).amount++;
				var author = w.Everyone.First(a => a.Id == request.playerInfo.id);
				if (++request.donated >= request.required)
				{
					request.status = DonateRequestInfo.Status.FINISHED;
					(author.Backpack.lures.FirstOrDefault(l => l.id == request.lureId) ?? Add(author.Backpack.lures, new Lure { id = request.lureId })).amount += request.donated;
					var granted = new ClanDonationGrantedMessage { lureId = request.lureId };
					granted.givers.AddRange(givers.Select(Serializer.DeepClone));
					author.Session?.Send(granted);
					Tell(author, granted);
				}
				World.Changed(p.Clan);
				return Tell(p, new SendClanDonationReply { success = true, reward = p.Claim(p.Reward(new RewardProto { softCurrency = 20 }).id, 0) });
			});
			On<OpenClanChestRequest>((p, r) =>
			{
				if (p.Clan == null || World.Now < p.Clan.ChestAt || p.OpenedChest == p.Clan.ChestAt)
					return new OpenClanChestReply { status = OpenClanChestReply.Status.NotAvailable };
				p.OpenedChest = p.Clan.ChestAt;
				p.Session?.Send(new ClanInfoChangedMessage());
				return new OpenClanChestReply { reward = p.Reward(new RewardProto { softCurrency = 200 }) };
			});
			server.On<ClanWindowOpened>((s, r) => new IExtensible[0]);
			server.On<ClanWindowClosed>((s, r) => new IExtensible[0]);
		}
	}
}
