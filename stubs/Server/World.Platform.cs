// The platform part of the world: the publisher's accounts linked to game accounts, and the players' ratings.
using System.Collections.Generic;

namespace Server
{
	public partial class World
	{
		/// <summary>The publisher's user id of each linked publisher account, and the auth id of the game account it is linked to.</summary>
		public readonly Dictionary<long, string> ZenvalorLinks = new Dictionary<long, string>();

		/// <summary>The age the publisher's accounts report (the publisher's sign-in is not here).</summary>
		public int ZenvalorAge = 18;

		public partial class Player
		{
			/// <summary>The player's rating (null until rated) and its comment; only the first rating is rewarded.</summary>
			public bool? FiveStars;
			public string RateComment;
		}
	}
}
