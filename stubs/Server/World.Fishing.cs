// The fishing part of the world: the fish a player has on the line, the catches he made and his combo record.
using System.Collections.Generic;
using Assets.Code.Model.Proto;

namespace Server
{
	public partial class World
	{
		public partial class Player
		{
			/// <summary>The fish on the line, from StartFishing until FinishFishing.</summary>
			public StartFishingReply Hooked;
			public int CaughtFishAmount, ComboRecord;
			/// <summary>The heaviest catch of each fish, by fish id.</summary>
			public readonly Dictionary<string, float> Records = new Dictionary<string, float>();

			partial void FillFishing(PlayerInfo info)
			{
				info.caughtFishAmount = CaughtFishAmount;
				info.minigameComboRecord = ComboRecord;
			}
		}
	}
}
