/*
 * Marker subclass that Create returns for TIMED_BOOSTER ads; it adds nothing.
 */
namespace Assets.Code.Model.Content
{
	public class RewardedAdTimedBoosterContentModel : RewardedAdContentModel
	{
	}
}
