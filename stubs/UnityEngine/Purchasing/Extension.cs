// Stand-in for Unity IAP's store extension API (UnityEngine.Purchasing.Extension): what a custom store implements and calls back.
using System.Collections.Generic;
using System.Collections.ObjectModel;

namespace UnityEngine.Purchasing.Extension
{
    public interface IPurchasingModule { }

    /// <summary>A module that brings its own store: Configure registers it, and the stand-in then routes every call through it.</summary>
    public abstract class AbstractPurchasingModule : IPurchasingModule
    {
        internal IStore store;

        public abstract void Configure();

        /// <summary>
        /// The name is ignored in this stub and only the store is kept, so a later call replaces
        /// the earlier store; Unity registers the store under that name.
        /// </summary>
        protected void RegisterStore(string name, IStore store) => this.store = store;
    }

    public interface IStore
    {
        void Initialize(IStoreCallback callback);
        void RetrieveProducts(ReadOnlyCollection<ProductDefinition> products);
        void Purchase(ProductDefinition product, string developerPayload);
        void FinishTransaction(ProductDefinition product, string transactionId);
    }

    public interface IStoreCallback
    {
        void OnProductsRetrieved(List<ProductDescription> products);
        void OnPurchaseSucceeded(string storeSpecificId, string receipt, string transactionIdentifier);
        void OnPurchaseFailed(PurchaseFailureDescription desc);
    }

    public class ProductDescription
    {
        public ProductDescription(string id, ProductMetadata metadata)
        {
            storeSpecificId = id;
            this.metadata = metadata;
        }

        public string storeSpecificId { get; }
        public ProductMetadata metadata { get; }
    }

    public class PurchaseFailureDescription
    {
        public PurchaseFailureDescription(string productId, PurchaseFailureReason reason, string message)
        {
            this.productId = productId;
            this.reason = reason;
            this.message = message;
        }

        public string productId { get; }
        public PurchaseFailureReason reason { get; }
        public string message { get; }
    }
}
