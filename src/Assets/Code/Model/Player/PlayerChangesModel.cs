using Assets.Code.Enums;
using Assets.Code.Model.ClaimableRewards;

namespace Assets.Code.Model.Player
{
	/// <summary>A change the server made to the player (a new gear level) and the reward that makes up for it.</summary>
	public class PlayerChangesModel : AsynchronousMessage
	{
		public PlayerChangesModel(int level, ClaimableRewardModel reward)
		{
			Level = level;
			Reward = reward;
		}

		public AsynchronousMessageType Type => AsynchronousMessageType.PLAYER_CHANGES_GEAR_LEVEL;

		public int Level { get; private set; }

		public ClaimableRewardModel Reward { get; private set; }
	}
}
