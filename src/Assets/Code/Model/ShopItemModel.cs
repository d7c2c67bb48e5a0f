using Assets.Code.Model.ClaimableRewards;
using Assets.Code.Model.Content.Price;
using Assets.Code.Model.Proto.Content;

namespace Assets.Code.Model
{
	/// <summary>An item of a shop category; an in-app item's id is the store's product id.</summary>
	public class ShopItemModel : IShopItem
	{
		public ShopItemModel(ShopItemProto proto, ShopItemType type)
		{
			Id = proto.id;
			ShopItemType = type;
			Price = proto.price == null ? null : new PriceContentModel(proto.price);
		}

		public string Id { get; }

		public ShopItemType ShopItemType { get; }

		public PriceContentModel Price { get; }
	}
}
