// Stand-in for the game server's data: a small in-memory world (the players, the clans, the content model) built in code,
// which the requests change. Each area of the game keeps its part of it in a file World.<Area>.cs.
using System.Collections.Generic;
using Assets.Code.Model.Proto;

namespace Server
{
	public partial class World
	{
		public readonly Dictionary<string, Player> Players = new Dictionary<string, Player>();

		/// <summary>A player's state on the server.</summary>
		public partial class Player
		{
			public string AuthId;
			public string Id;
			public long Number;

			/// <summary>The player's whole state as the game receives it (MyProfileReply and pushed PlayerInfo).</summary>
			public PlayerInfo ToPlayerInfo()
			{
				var info = new PlayerInfo();
				FillLogin(info);
				FillFishing(info);
				FillGear(info);
				FillClans(info);
				FillEvents(info);
				FillDuels(info);
				FillShop(info);
				FillProgress(info);
				FillPlatform(info);
				return info;
			}

			partial void FillLogin(PlayerInfo info);
			partial void FillFishing(PlayerInfo info);
			partial void FillGear(PlayerInfo info);
			partial void FillClans(PlayerInfo info);
			partial void FillEvents(PlayerInfo info);
			partial void FillDuels(PlayerInfo info);
			partial void FillShop(PlayerInfo info);
			partial void FillProgress(PlayerInfo info);
			partial void FillPlatform(PlayerInfo info);
		}
	}
}
