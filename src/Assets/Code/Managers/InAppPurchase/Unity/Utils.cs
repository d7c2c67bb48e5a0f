/*
 * Maps Unity IAP types onto the game's own models. Two switches translate Unity failure reasons
 * into the game's enums, and two factories build Purchase and Item values from a Product. The
 * store manager calls these from its listener callbacks, so an exception thrown here is raised
 * inside that callback.
 */
using System;

using Assets.Code.Managers.InAppPurchase.Models;

using UnityEngine.Purchasing;

namespace Assets.Code.Managers.InAppPurchase.Unity
{
    public static class Utils
    {
        internal static Enums.InitializationFailureReason ConvertInitializationFailureReason(
            InitializationFailureReason initializationFailureReason)
        {
            switch (initializationFailureReason)
            {
                case InitializationFailureReason.AppNotKnown:
                    return Enums.InitializationFailureReason.APP_NOT_KNOWN;
                case InitializationFailureReason.NoProductsAvailable:
                    return Enums.InitializationFailureReason.NO_PRODUCTS_AVAILABLE;
                case InitializationFailureReason.PurchasingUnavailable:
                    return Enums.InitializationFailureReason.PURCHASING_UNAVAILABLE;
                // Any Unity reason not listed above throws ArgumentException instead of mapping to
                // a fallback value.
                default:
                    throw new ArgumentException();
            }
        }

        internal static Enums.PurchaseFailureReason ConvertPurchaseFailureReason(
            PurchaseFailureReason purchaseFailureReason)
        {
            switch (purchaseFailureReason)
            {
                case PurchaseFailureReason.ExistingPurchasePending:
                    return Enums.PurchaseFailureReason.EXISTING_PURCHASE_PENDING;
                case PurchaseFailureReason.PaymentDeclined:
                    return Enums.PurchaseFailureReason.PAYMENT_DECLINED;
                case PurchaseFailureReason.ProductUnavailable:
                    return Enums.PurchaseFailureReason.PRODUCT_UNAVAILABLE;
                case PurchaseFailureReason.PurchasingUnavailable:
                    return Enums.PurchaseFailureReason.PURCHASING_UNAVAILABLE;
                case PurchaseFailureReason.SignatureInvalid:
                    return Enums.PurchaseFailureReason.SIGNATURE_INVALID;
                case PurchaseFailureReason.Unknown:
                    return Enums.PurchaseFailureReason.UNKNOWN;
                case PurchaseFailureReason.UserCancelled:
                    return Enums.PurchaseFailureReason.USER_CANCELLED;
                // Each listed reason has a same-named counterpart in the game's enum; any other
                // value throws ArgumentException.
                default:
                    throw new ArgumentException();
            }
        }

        internal static Purchase CreatePurchasedItemFromProduct(Product product)
        {
            // The receipt becomes the Purchase payload. The product's transaction id is read at
            // this moment.
            return new Purchase(product.definition.id, product.transactionID, product.receipt);
        }

        internal static Models.Item CreateItemFromProduct(Product product)
        {
            // The Item keeps a reference to the Product, so later reads see the product's current
            // metadata.
            return new Models.Item(product);
        }
    }
}
