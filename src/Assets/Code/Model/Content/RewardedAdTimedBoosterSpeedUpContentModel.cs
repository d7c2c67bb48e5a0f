/*
 * Marker subclass that Create returns for TIMED_BOOSTER_SPEED_UP ads; it adds nothing.
 */
namespace Assets.Code.Model.Content
{
	public class RewardedAdTimedBoosterSpeedUpContentModel : RewardedAdContentModel
	{
	}
}
