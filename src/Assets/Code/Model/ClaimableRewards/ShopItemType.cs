/*
 * Kinds of shop item, from in-app purchases to buffs.
 */
namespace Assets.Code.Model.ClaimableRewards
{
	public enum ShopItemType { IN_APP_PURCHASE, SOFT_CURRENCY, OFFER_PACK, SHOP_BUNDLE, BUFF }
}
