using System;
using Assets.Code.Managers.Network;
using Assets.Code.Model;
using Assets.Code.Model.ClaimableRewards;
using Assets.Code.Model.Proto;
using Assets.Code.Utils;

namespace Assets.Code.Managers
{
	/// <summary>The free boosters the server hands out over time, as the player info tells.</summary>
	public class FreeRewardManager : AbstractGameManager
	{
		public FreeRewardModel FreeBooster { get; } = new FreeRewardModel();

		/// <summary>True while the next free booster is still on its way.</summary>
		public bool IsFreeBoosterWaitingForDelivery => FreeBooster.NextRewardTimestamp > Timer.TimeFromStart;

		public override void OnGameStarted()
		{
			Game.PlayerManager.initData += reply => Update(reply.playerInfo);
			ResponseListener<PlayerInfo>.ResponseAfterPlayerInit(Update, Game.PlayerManager, Game.ConnectionManager);
		}

		private void Update(PlayerInfo playerInfo)
		{
			if (playerInfo.freeReward != null)
				FreeBooster.Update(playerInfo.freeReward);
		}

		public void ClaimFreeBooster(Action<ClaimableRewardModel> onClaimed)
		{
			Game.ConnectionManager.SendDataAndRegister<ClaimFreeRewardRequest, ClaimFreeRewardReply>(new ClaimFreeRewardRequest(), reply =>
			{
				if (reply.freeReward != null)
					FreeBooster.Update(reply.freeReward);
				onClaimed(Game.RewardManager.Create(reply.reward));
			});
		}
	}
}
