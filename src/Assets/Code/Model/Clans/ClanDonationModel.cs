using Assets.Code.Model.ClaimableRewards;

namespace Assets.Code.Model.Clans
{
	/// <summary>The outcome of a donation: the reward is the giver's thanks.</summary>
	public class ClanDonationModel
	{
		public bool Success;
		public ClaimableRewardModel Reward;
	}
}
