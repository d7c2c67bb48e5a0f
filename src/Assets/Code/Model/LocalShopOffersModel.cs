using System.Collections.Generic;

namespace Assets.Code.Model
{
	public class LocalShopOffersModel
	{
		/// <summary>Ids of the shop's offers this device has not shown yet.</summary>
		public List<string> NewItemsIds { get; } = new List<string>();
	}
}
