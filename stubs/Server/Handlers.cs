// Stand-in for the game server's request handling: the answers to the requests the game sends.
using System.Collections.Generic;
using Assets.Code.Model.Proto;
using ProtoBuf;

namespace Server
{
	public static partial class Handlers
	{
		public static void Register(GameServer server)
		{
		}
	}
}
