/*
 * Sends a rating with an optional comment to the server and gives the caller back its own inputs
 * along with the reward. Rate-us messages that the server pushes are wrapped in the message model
 * and raised through the rate event.
 */
using System;
using Assets.Code.Managers.Network;
using Assets.Code.Model.ClaimableRewards;
using Assets.Code.Model.Messages;
using Assets.Code.Model.Proto;
using Dallato;
using RateUsMessage = Assets.Code.Model.Messages.RateUsMessage;

namespace Assets.Code.Managers
{
	public class RateUsManager : AbstractRequestGameManager
	{
		public OrderedDelegate<RateUsMessage> rate = new OrderedDelegate<RateUsMessage>();

		public override void OnGameStarted()
		{
			base.OnGameStarted();
			ResponseListener<Model.Proto.RateUsMessage>.ResponseAfterPlayerInit(OnRateUsMessage, Game.PlayerManager, Game.ConnectionManager);
		}

		public void RateUs(bool fiveStars, string comment, Action<bool, string, ClaimableRewardModel> onFinish)
		{
			// The callback receives the original rating and comment together with the reward from
			// the reply, which may be null.
			SendGeneralRequest(new RateUsRequest(){fiveStars = fiveStars, comment = comment}, (RateUsReply response) =>
			{
				OnGeneralReply<RateUsReply>();
				if (onFinish != null)
					onFinish(fiveStars, comment, Game.RewardManager.Create(response.reward));
			});
		}

		private void OnRateUsMessage(Model.Proto.RateUsMessage proto)
		{
			rate.Invoke(new RateUsMessage(proto));
		}
	}
}
