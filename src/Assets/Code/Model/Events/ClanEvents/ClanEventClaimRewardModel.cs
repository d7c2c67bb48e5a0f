/*
 * Pairs a clan event id with the rewards claimed for it. The constructor keeps the given list
 * reference, so later changes made through that list show up here.
 */
using System.Collections.Generic;
using Assets.Code.Model.ClaimableRewards;

namespace Assets.Code.Model.Events.ClanEvents
{
	/// <summary>What a finished clan event gives the player.</summary>
	public class ClanEventClaimRewardModel
	{
		public ClanEventClaimRewardModel(string eventId, List<ClaimableRewardModel> reward)
		{
			EventId = eventId;
			Reward = reward;
		}

		public string EventId { get; }
		public List<ClaimableRewardModel> Reward { get; }
	}
}
