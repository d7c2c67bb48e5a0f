/*
 * A shop category's item type and its items.
 */
using System.Collections.Generic;
using Assets.Code.Model.ClaimableRewards;

namespace Assets.Code.Model
{
	public class ShopCategoryModel
	{
		public ShopCategoryModel(ShopItemType type, List<IShopItem> items)
		{
			Type = type;
			Items = items;
		}

		public ShopItemType Type { get; }

		public List<IShopItem> Items { get; }

		public IShopItem GetShopItem(string id)
		{
			// Find returns the first item with that id, or null when none matches.
			return Items.Find(i => i.Id == id);
		}
	}
}
