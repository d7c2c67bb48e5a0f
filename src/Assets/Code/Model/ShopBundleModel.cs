/*
 * A shop bundle built from its proto's id, price and in-app purchase id, as SHOP_BUNDLE.
 */
using Assets.Code.Model.ClaimableRewards;
using Assets.Code.Model.Proto.Content;
using Assets.Code.View.Windows.HC.ShopWindowComponents;

namespace Assets.Code.Model
{
	public class ShopBundleModel : BaseOfferShopItem
	{
		public ShopBundleModel(ShopBundleProto proto) : base(proto.id, proto.price, proto.inAppPurchaseId, ShopItemType.SHOP_BUNDLE)
		{
		}
	}
}
