/*
 * Marker subclass that Create returns for FISHING_REWARD_MULTIPLIER ads; it adds nothing.
 */
namespace Assets.Code.Model.Content
{
	public class RewardedAdFishingRewardMultiplierContentModel : RewardedAdContentModel
	{
	}
}
