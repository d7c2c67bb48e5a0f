using System;
using System.Collections.Generic;
using System.Linq;
using System.Security.Cryptography;
using System.Text;
using Assets.Code.Model.Proto;
using ProtoBuf;

namespace Server
{
	public static partial class Handlers
	{
		static partial void RegisterLogin(GameServer server)
		{
			var world = server.World;
			server.On<Hello>((session, request) => new IExtensible[]
			{
				new HelloReply { isVersionCurrent = world.VersionCurrent, authId = request.needsAuthId ? Guid.NewGuid().ToString("N") : null, isReviewVersion = world.ReviewVersion }
			});
			server.On<LoginRequest>((session, request) => Login(world, session, request));
			server.On<MyProfileRequest>((session, request) =>
			{
				var replies = new List<IExtensible>();
				var reply = new MyProfileReply { playerInfo = session.Player.ToPlayerInfo() };
				MyProfileEvents(session, reply, replies);
				MyProfileDuels(session, reply, replies);
				MyProfileShop(session, reply, replies);
				MyProfileSettingPushes(session, reply, replies);
				replies.Add(reply);
				return replies;
			});
			server.On<RefreshRequest>((session, request) => new IExtensible[] { session.Player.ToPlayerInfo() });
			server.On<ReportLoadingTimeRequest>((session, request) => new IExtensible[0]);
			server.On<ClaimRodoRequest>((session, request) =>
			{
				session.Player.RodoClaimed = true;
				return new IExtensible[] { new ClaimRodoReply() };
			});
			server.On<PlayerProfileRequest>((session, request) => new IExtensible[]
			{
				new PlayerProfileReply { playerInfo = world.Everyone.FirstOrDefault(p => p.Id == request.playerId)?.ToPlayerInfo() }
			});
			server.On<NameChangeRequest>((session, request) =>
			{
				var name = request.name?.Trim();
				bool accepted = !string.IsNullOrEmpty(name) && name.Length <= 20 && !world.Players.Values.Any(p => p.Name == name);
				if (accepted)
					session.Player.Name = name;
				return new IExtensible[] { new NameChangeReply { accepted = accepted }, session.Player.ToPlayerInfo() };
			});
		}

		/// <summary>Areas add their part to the player's data reply; messages they add to the list go out before it.</summary>
		static partial void MyProfileEvents(Session session, MyProfileReply reply, List<IExtensible> before);
		static partial void MyProfileDuels(Session session, MyProfileReply reply, List<IExtensible> before);
		static partial void MyProfileShop(Session session, MyProfileReply reply, List<IExtensible> before);
		static partial void MyProfileSettingPushes(Session session, MyProfileReply reply, List<IExtensible> before);

		private static IEnumerable<IExtensible> Login(World world, Session session, LoginRequest request)
		{
			var player = world.Login(request.authId);
			if (player.Session != null && player.Session != session && player.Session.Stream.CanWrite)
				player.Session.Send(new SessionSupersededReply());
			player.Session = session;
			session.Player = player;
			var reply = new LoginReply
			{
				playerId = player.Id,
				playerNumber = player.Number,
				registration = player.Registered,
				additionalContentSize = world.AdditionalContentSize,
				rodo = world.RodoRequired && !player.RodoClaimed ? new NeedRodoClaimMessage() : null,
				model = request.modelHash == Content.Hash ? null : Content.Bytes
			};
			var texts = Content.Texts();
			if (request.lockitHash != LockitHash(texts))
			{
				var language = new LockitLanguage { languageId = request.language };
				language.sentences.AddRange(texts.Select(t => new Lockit { key = t.Key, value = t.Value }));
				reply.lockits.Add(language);
			}
			return new IExtensible[] { reply };
		}

		/// <summary>The hash the game computes over the texts it holds: MD5 of "key=value" lines in key order.</summary>
		private static string LockitHash(Dictionary<string, string> texts)
		{
			var all = string.Join("\n", texts.OrderBy(t => t.Key, StringComparer.Ordinal).Select(t => t.Key + "=" + t.Value));
			using (var md5 = MD5.Create())
				return HexUtils.EncodeHex(md5.ComputeHash(Encoding.UTF8.GetBytes(all)));
		}
	}
}
