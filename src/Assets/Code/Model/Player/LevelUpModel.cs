/*
 * An asynchronous LEVEL_UP message that carries the level reached and its claimable reward, both
 * fixed at construction.
 */
using Assets.Code.Enums;
using Assets.Code.Model.ClaimableRewards;

namespace Assets.Code.Model.Player
{
	public class LevelUpModel : AsynchronousMessage
	{
		public LevelUpModel(int level, ClaimableRewardModel reward)
		{
			Level = level;
			Reward = reward;
		}

		public AsynchronousMessageType Type => AsynchronousMessageType.LEVEL_UP;

		public int Level { get; private set; }

		public ClaimableRewardModel Reward { get; private set; }
	}
}
