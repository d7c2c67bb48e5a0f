/*
 * Marker subclass that Create returns for WITH_REWARD ads; it adds nothing.
 */
namespace Assets.Code.Model.Content
{
	public class RewardedAdWithRewardContentModel : RewardedAdContentModel
	{
	}
}
