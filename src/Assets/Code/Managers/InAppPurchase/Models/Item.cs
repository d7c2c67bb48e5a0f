/*
 * Wraps a Unity IAP Product as a read-only view. Each property reads straight from the product's
 * definition or metadata at call time, so values reflect the product's current state rather than a
 * snapshot.
 */
using UnityEngine.Purchasing;

namespace Assets.Code.Managers.InAppPurchase.Models
{
    public class Item
    {
        private Product product;

        public Item(Product product)
        {
            this.product = product;
        }

        public string Id
        {
            get { return product.definition.id; }
        }

        public string LocalizedPriceString
        {
            get { return product.metadata.localizedPriceString; }
        }

        public string IsoCurrencyCode
        {
            get { return product.metadata.isoCurrencyCode; }
        }

        public decimal Price
        {
            get { return product.metadata.localizedPrice; }
        }

        public string TransactionId
        {
            get { return product.transactionID; }
        }
    }
}
