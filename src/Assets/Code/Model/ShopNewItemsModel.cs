namespace Assets.Code.Model
{
	/// <summary>How many shop offers the player has not seen yet.</summary>
	public class ShopNewItemsModel : BaseUpdatableModel
	{
		private int newItemsCount;

		public int NewItemsCount
		{
			get { return newItemsCount; }
			set { UpdateValue(ref newItemsCount, value); }
		}
	}
}
