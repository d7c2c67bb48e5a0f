// The platform requests: rating the game, and the check of a publisher's sign-in against the game accounts.
using System.Collections.Generic;
using Assets.Code.Model.Proto;
using ProtoBuf;

namespace Server
{
	public static partial class Handlers
	{
		static partial void RegisterPlatform(GameServer server)
		{
			var world = server.World;
			server.On<RateUsRequest>((session, request) =>
			{
				var p = session.Player;
				var reward = p.FiveStars == null ? p.Reward(Content.Model.settings.rateUsReward) : null;
				p.FiveStars = request.fiveStars;
				p.RateComment = request.comment;
				return new IExtensible[] { new RateUsReply { reward = reward } };
			});
			server.On<ZenvalorLoginCheckRequest>((session, request) => ZenvalorLoginCheck(world, request));
		}

		/// <summary>A linked publisher account answers with its game account; a new one is linked to the device's game account,
		/// unless that one is linked to another publisher account already (then that is reported and nothing changes).</summary>
		private static IEnumerable<IExtensible> ZenvalorLoginCheck(World world, ZenvalorLoginCheckRequest request)
		{
			bool visitor = request.user.userName?.Contains("visitor") == true;
			var reply = new ZenvalorLoginCheckReply { age = world.ZenvalorAge, isVisitor = visitor, loginType = visitor ? 0 : 1, nickName = request.user.userName };
			string authId;
			if (world.ZenvalorLinks.TryGetValue(request.user.id, out authId))
				reply.authId = authId;
			else if (!world.ZenvalorLinks.ContainsValue(request.authId))
				reply.authId = world.ZenvalorLinks[request.user.id] = request.authId;
			else
				return new IExtensible[] { new ZenvalorFCAccountAlreadyLinked(), reply };
			return new IExtensible[] { reply };
		}
	}
}
