using Assets.Code.Model;
using Assets.Code.Model.ClaimableRewards;
using Assets.Code.Model.Content.Price;
using Assets.Code.Model.Proto;
using Assets.Code.Model.Proto.Content;

namespace Assets.Code.View.Windows.HC.ShopWindowComponents
{
	/// <summary>An offer the server makes to this player (offer pack or bundle), sold for resources or for real money.</summary>
	public abstract class BaseOfferShopItem : BaseUpdatableModel, IShopItem
	{
		private bool bought;

		protected BaseOfferShopItem(string id, PriceModelProto price, string inAppPurchaseId, ShopItemType type)
		{
			Id = id;
			Price = price == null ? null : new PriceContentModel(price);
			InAppPrice = inAppPurchaseId;
			ShopItemType = type;
		}

		public string Id { get; }

		public ShopItemType ShopItemType { get; }

		public PriceContentModel Price { get; }

		/// <summary>The store product id paid for this offer.</summary>
		public string InAppPrice { get; }

		public bool UseInAppPrice => !string.IsNullOrEmpty(InAppPrice);

		public bool CanBeBought => !bought;

		/// <summary>True when the server's offer changed this model.</summary>
		public bool Update(OfferedBundle offeredBundle)
		{
			var changed = bought != offeredBundle.bought;
			UpdateValue(ref bought, offeredBundle.bought);
			return changed;
		}
	}
}
