using Assets.Code.Model.ClaimableRewards;
using Assets.Code.Model.Content.Price;

namespace Assets.Code.Model
{
	/// <summary>Something the shop sells; the price is null for what is paid with real money or by an ad.</summary>
	public interface IShopItem
	{
		string Id { get; }

		ShopItemType ShopItemType { get; }

		PriceContentModel Price { get; }
	}
}
