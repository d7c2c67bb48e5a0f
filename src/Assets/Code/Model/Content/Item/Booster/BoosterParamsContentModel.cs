/*
 * Booster parameters of the content; the class declares no members.
 */
namespace Assets.Code.Model.Content.Item.Booster
{
	public class BoosterParamsContentModel
	{
	}
}
