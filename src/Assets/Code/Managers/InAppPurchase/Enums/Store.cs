/*
 * The stores a purchase can go through, one value each.
 */
namespace Assets.Code.Managers.InAppPurchase.Enums
{
	public enum Store { EDITOR, FACEBOOK, NPSDK, NUSDK }
}
