/*
 * Sends a claim for one collection of one fishery, and on the reply hands the reward model to
 * onClaimed.
 */
using System;
using Assets.Code.Model.ClaimableRewards;
using Assets.Code.Model.Proto;

namespace Assets.Code.Managers
{
	/// <summary>Claims the rewards of completed fish collections.</summary>
	public class FishCollectionManager : AbstractGameManager
	{
		public void ClaimFishCollection(string fisheryId, string collectionId, Action<ClaimableRewardModel> onClaimed)
		{
			Game.ConnectionManager.SendDataAndRegister<ClaimFishCollectionRequest, ClaimFishCollectionReply>(
				new ClaimFishCollectionRequest { fisheryId = fisheryId, collectionId = collectionId }, reply =>
				{
					// The shared claimable count drops by one on every reply, without reading
					// anything from the reply.
					Game.FisheryManager.AllClaimableCollectionsCountModel.Amount--;
					onClaimed(Game.RewardManager.Create(reply.reward));
				});
		}
	}
}
