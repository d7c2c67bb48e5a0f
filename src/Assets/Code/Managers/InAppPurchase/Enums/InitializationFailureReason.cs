/*
 * The ways setting up in-app purchasing can fail, one value each.
 */
namespace Assets.Code.Managers.InAppPurchase.Enums
{
	public enum InitializationFailureReason { APP_NOT_KNOWN, NO_PRODUCTS_AVAILABLE, PURCHASING_UNAVAILABLE }
}
