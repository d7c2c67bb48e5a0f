// Stand-in for the game server's data: a small in-memory world (players, clans) built in code, which the requests change.
using System.Collections.Generic;

namespace Server
{
	public class World
	{
		public class Player
		{
			public string AuthId;
			public string Id;
			public long Number;
		}

		public readonly Dictionary<string, Player> Players = new Dictionary<string, Player>();
	}
}
