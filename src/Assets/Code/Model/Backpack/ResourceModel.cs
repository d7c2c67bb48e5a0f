/*
 * One currency amount whose watchers hear of each real change.
 */
namespace Assets.Code.Model.Backpack
{
	public class ResourceModel : BaseUpdatableModel
	{
		private int amount;

		public int Amount
		{
			get { return amount; }
			set { UpdateValue(ref amount, value); }
		}
	}
}
