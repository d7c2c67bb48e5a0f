// Stand-in for Unity IAP (UnityEngine.Purchasing): the built-in store knows the configured products and answers every purchase
// unpaid; a store a module registers (AbstractPurchasingModule) gets the retrieval and the purchases, and its answers are passed on.
using System;
using System.Collections.Generic;
using System.Linq;
using UnityEngine.Purchasing.Extension;

namespace UnityEngine.Purchasing
{
    /// <summary>
    /// Only Consumable exists here; Unity also has NonConsumable and Subscription.
    /// </summary>
    public enum ProductType { Consumable }

    /// <summary>
    /// Only Pending exists here, while Unity also has Complete, which lets ProcessPurchase finish a
    /// purchase at once.
    /// </summary>
    public enum PurchaseProcessingResult { Pending }

    public enum PurchaseFailureReason
    {
        PurchasingUnavailable, ExistingPurchasePending, ProductUnavailable, SignatureInvalid, UserCancelled, PaymentDeclined, Unknown
    }

    public enum InitializationFailureReason { PurchasingUnavailable, NoProductsAvailable, AppNotKnown }

    public interface IExtensionProvider { }

    public interface IStoreListener
    {
        void OnInitializeFailed(InitializationFailureReason error);
        PurchaseProcessingResult ProcessPurchase(PurchaseEventArgs e);
        void OnPurchaseFailed(Product i, PurchaseFailureReason p);
        void OnInitialized(IStoreController controller, IExtensionProvider extensions);
    }

    public interface IStoreController
    {
        ProductCollection products { get; }
        void InitiatePurchase(Product product, string payload);
        void ConfirmPendingPurchase(Product product);
        void FetchAdditionalProducts(HashSet<ProductDefinition> additionalProducts, Action successCallback, Action<InitializationFailureReason> failCallback);
    }

    public class ProductDefinition
    {
        public ProductDefinition(string id, ProductType type)
        {
            this.id = id;
            this.type = type;
        }

        public string id { get; }
        public ProductType type { get; }

        public override bool Equals(object obj) => obj is ProductDefinition d && d.id == id;
        public override int GetHashCode() => id?.GetHashCode() ?? 0;
    }

    public class ProductMetadata
    {
        public ProductMetadata(string priceString, string title, string description, string currencyCode, decimal localizedPrice)
        {
            localizedPriceString = priceString;
            localizedTitle = title;
            localizedDescription = description;
            isoCurrencyCode = currencyCode;
            this.localizedPrice = localizedPrice;
        }

        public string localizedPriceString { get; }
        public string localizedTitle { get; }
        public string localizedDescription { get; }
        public string isoCurrencyCode { get; }
        public decimal localizedPrice { get; }
    }

    public class Product
    {
        internal Product(ProductDefinition definition)
        {
            this.definition = definition;
        }

        public ProductDefinition definition { get; }
        public ProductMetadata metadata { get; internal set; }
        public string transactionID { get; internal set; }
        public string receipt { get; internal set; }
        public bool hasReceipt => !string.IsNullOrEmpty(receipt);
    }

    public class ProductCollection
    {
        internal readonly List<Product> list = new List<Product>();

        public Product[] all => list.ToArray();

        public Product WithID(string id) => list.FirstOrDefault(p => p.definition.id == id);
    }

    public class PurchaseEventArgs
    {
        internal PurchaseEventArgs(Product purchasedProduct) { this.purchasedProduct = purchasedProduct; }

        public Product purchasedProduct { get; }
    }

    public class ConfigurationBuilder
    {
        internal readonly List<ProductDefinition> definitions = new List<ProductDefinition>();
        internal IStore store;

        private ConfigurationBuilder() { }

        public static ConfigurationBuilder Instance(IPurchasingModule first, params IPurchasingModule[] rest)
        {
            var builder = new ConfigurationBuilder();
            foreach (var module in rest.Prepend(first).OfType<AbstractPurchasingModule>())
            {
                module.Configure();
                builder.store = builder.store ?? module.store;
            }
            return builder;
        }

        public HashSet<ProductDefinition> products => new HashSet<ProductDefinition>(definitions);

        public ConfigurationBuilder AddProduct(string id, ProductType type)
        {
            var d = new ProductDefinition(id, type);
            if (!definitions.Contains(d)) definitions.Add(d);
            return this;
        }
    }

    public class StandardPurchasingModule : IPurchasingModule
    {
        private StandardPurchasingModule() { }

        public static StandardPurchasingModule Instance() => new StandardPurchasingModule();
    }

    public static class UnityPurchasing
    {
        /// <summary>OnInitialized with the builder's products (the built-in store's on the next frame, with empty price strings), or NoProductsAvailable.</summary>
        public static void Initialize(IStoreListener listener, ConfigurationBuilder builder)
        {
            var controller = new StoreController(listener, builder.store);
            controller.Retrieve(builder.definitions, () =>
            {
                if (controller.products.list.Count == 0) listener.OnInitializeFailed(InitializationFailureReason.NoProductsAvailable);
                else listener.OnInitialized(controller, new Extensions());
            });
        }

        private sealed class Extensions : IExtensionProvider { }

        private sealed class StoreController : IStoreController, IStoreCallback
        {
            private readonly IStoreListener listener;
            private readonly IStore store;
            private List<ProductDefinition> wanted;
            private Action retrieved;

            public StoreController(IStoreListener listener, IStore store)
            {
                this.listener = listener;
                this.store = store;
                store?.Initialize(this);
            }

            public ProductCollection products { get; } = new ProductCollection();

            public void Retrieve(IEnumerable<ProductDefinition> definitions, Action onRetrieved)
            {
                wanted = definitions.ToList();
                retrieved = onRetrieved;
                if (store != null)
                    store.RetrieveProducts(wanted.AsReadOnly());
                else
                    OnProductsRetrieved(new List<ProductDescription>());
            }

            /// <summary>Keeps the wanted products; a store's descriptions give them their metadata.</summary>
            public void OnProductsRetrieved(List<ProductDescription> descriptions)
            {
                foreach (var d in wanted)
                {
                    var description = descriptions.FirstOrDefault(p => p.storeSpecificId == d.id);
                    if (products.WithID(d.id) == null && (store == null || description != null))
                        products.list.Add(new Product(d) { metadata = description?.metadata ?? new ProductMetadata("", "", "", "", 0m) });
                }
                Engine.Post(retrieved);
            }

            public void InitiatePurchase(Product product, string payload)
            {
                // Without a registered store, every purchase is declined with PaymentDeclined on a
                // later frame, where Unity's standard module would hand it to the platform's
                // store.
                if (store != null)
                    store.Purchase(product.definition, payload);
                else
                    Engine.Post(() => listener.OnPurchaseFailed(product, PurchaseFailureReason.PaymentDeclined));
            }

            public void OnPurchaseSucceeded(string storeSpecificId, string receipt, string transactionIdentifier)
            {
                var product = products.WithID(storeSpecificId);
                product.receipt = receipt;
                product.transactionID = transactionIdentifier;
                // The returned result is ignored, so the purchase stays pending until
                // ConfirmPendingPurchase is called.
                listener.ProcessPurchase(new PurchaseEventArgs(product));
            }

            public void OnPurchaseFailed(PurchaseFailureDescription desc) => listener.OnPurchaseFailed(products.WithID(desc.productId), desc.reason);

            public void ConfirmPendingPurchase(Product product)
            {
                if (product.hasReceipt)
                    store?.FinishTransaction(product.definition, product.transactionID);
                product.receipt = null;
            }

            public void FetchAdditionalProducts(HashSet<ProductDefinition> additionalProducts, Action successCallback, Action<InitializationFailureReason> failCallback)
            {
                // failCallback is never called here, even when no new product is added; Unity
                // calls it when fetching fails.
                Retrieve(additionalProducts, () => successCallback?.Invoke());
            }
        }
    }
}
