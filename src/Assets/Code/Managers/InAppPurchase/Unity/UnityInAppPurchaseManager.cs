/*
 * Implements the purchase contract on Unity IAP in two phases. First, basic ids are registered as
 * consumables and passed to UnityPurchasing.Initialize. Once the store calls OnInitialized, every
 * id in the full list that the controller does not yet know is fetched with
 * FetchAdditionalProducts. baseInAppsInitialized marks the end of the first phase, and initialized
 * or initializationFailed the end of the second. Purchases arrive in ProcessPurchase and stay
 * pending until ConsumeItem or ConfirmPendingPurchases confirms them.
 */
using System;
using System.Collections.Generic;
using System.Linq;

using Assets.Code.Managers.InAppPurchase.Enums;
using Assets.Code.Managers.InAppPurchase.Models;
using Assets.Code.Utils;

using UnityEngine;
using UnityEngine.Purchasing;
using UnityEngine.Purchasing.Extension;

namespace Assets.Code.Managers.InAppPurchase.Unity
{
    public class UnityInAppPurchaseManager : InAppPurchaseManager, IStoreListener
    {
        /// <summary>
        /// Full id list read by LoadAdditionalItems; it is replaced on every InitializeWithItemIds
        /// call.
        /// </summary>
        private List<string> allItems = new List<string>();

        private IStoreController storeController;

        private IExtensionProvider extensionProvider;

        public override bool IsInitialized
        {
            get { return storeController != null && extensionProvider != null; }
        }

        public override Store Store
        {
            get { return Store.EDITOR; }
        }

        public override void InitializeWithItemIds(IEnumerable<string> basicIds, IEnumerable<string> allItemIds, params IPurchasingModule[] modules)
        {
            // On a repeat call only the full list changes: basic ids are ignored, and any new ids
            // the controller lacks are fetched.
            if (IsInitialized)
            {
                allItems = new List<string>(allItemIds);
                baseInAppsInitialized.Invoke();
                LoadAdditionalItems();
                return;
            }

            // modules must hold at least one module. The first is the primary module for
            // ConfigurationBuilder.Instance and the rest go in as extras; an empty array throws at
            // RemoveAt.
            List<IPurchasingModule> additionalModules = new List<IPurchasingModule>(modules);
            additionalModules.RemoveAt(0);
            ConfigurationBuilder configurationBuilder = ConfigurationBuilder.Instance(modules[0],
                                                                                      additionalModules.ToArray());

            // Counts basic ids only for the log line below.
            int iterationCount = 0;

            foreach (string basicId in basicIds)
            {
                iterationCount++;
                configurationBuilder.AddProduct(basicId, ProductType.Consumable);
            }

            allItems = new List<string>(allItemIds);

            Debug.Log(string.Format("UnityInAppPurchaseManager::initBasic, item count={0}", iterationCount));
            // The matching OnActionFinished call is in OnInitialized.
            Profiler.OnActionStarted("UnityInAppPurchaseManager::initBasic");
            UnityPurchasing.Initialize(this, Configure(configurationBuilder));
        }

        public override void BuyItem(string itemId, string developerPayload)
        {
            // Uses the store controller, so this needs the first initialization phase to have
            // completed.
            storeController.InitiatePurchase(GetProduct(itemId), developerPayload);
        }

        public override void ConfirmPendingPurchases()
        {
            // Confirms every product that currently holds a receipt, which completes the
            // transactions that ProcessPurchase left pending.
            storeController.products.all.Where(p => p.hasReceipt).ForEach(p => storeController.ConfirmPendingPurchase(p));
        }

        public override void ConsumeItem(string itemId)
        {
            Product product = GetProduct(itemId);

            // A store exception is logged as a warning rather than passed to the caller.
            try
            {
                storeController.ConfirmPendingPurchase(product);
            }
            catch (Exception e)
            {
                Debug.LogWarning("Unable to confirm purchase for product: " + itemId + ", reason: " +
                                      e.Message);
            }
        }

        public override Item GetItem(string itemId)
        {
            return Utils.CreateItemFromProduct(GetProduct(itemId));
        }

        /// <summary>
        /// Hook for subclasses to adjust the builder before initialization; the base returns it
        /// unchanged.
        /// </summary>
        protected virtual ConfigurationBuilder Configure(ConfigurationBuilder configurationBuilder)
        {
            return configurationBuilder;
        }

        #region IStoreListener

        public PurchaseProcessingResult ProcessPurchase(PurchaseEventArgs purchaseEventArgs)
        {
            Product product = purchaseEventArgs.purchasedProduct;

            itemBought.Invoke(Utils.CreatePurchasedItemFromProduct(product));

            // Returning Pending keeps the transaction open; it is completed only when ConsumeItem
            // or ConfirmPendingPurchases confirms it.
            return PurchaseProcessingResult.Pending;
        }

        public void OnPurchaseFailed(Product product, UnityEngine.Purchasing.PurchaseFailureReason purchaseFailureReason)
        {
            buyItemFailed.Invoke(
                Utils.CreateItemFromProduct(product),
                Utils.ConvertPurchaseFailureReason(purchaseFailureReason));
        }

        /// <summary>
        /// Subclasses overriding this must call the base, which stores the controller and provider
        /// and then starts the second phase.
        /// </summary>
        public virtual void OnInitialized(IStoreController controller, IExtensionProvider provider)
        {
            Profiler.OnActionFinished("UnityInAppPurchaseManager::initBasic");

            storeController = controller;
            extensionProvider = provider;

            baseInAppsInitialized.Invoke();
            LoadAdditionalItems();
        }

        public void OnInitializeFailed(UnityEngine.Purchasing.InitializationFailureReason initializationFailureReason)
        {
            initializationFailed.Invoke(Utils.ConvertInitializationFailureReason(initializationFailureReason));
        }

        #endregion

        private Product GetProduct(string productId)
        {
            return storeController.products.WithID(productId);
        }

        /// <summary>
        /// Example: with basic ids a and b and a full list of a, b and c, only c is fetched. If
        /// nothing is missing, initialized fires at once without contacting the store.
        /// </summary>
        private void LoadAdditionalItems()
        {
            // Ids already known to the controller are skipped; the missing ones are requested as
            // consumables.
            List<ProductDefinition> additionalProducts =
                 allItems.Where(id => storeController.products.WithID(id) == null).Select(id => new ProductDefinition(id, ProductType.Consumable)).ToList();

            Debug.Log(string.Format("UnityInAppPurchaseManager::initAdditional, item count={0}", additionalProducts.Count));
            Profiler.OnActionStarted("UnityInAppPurchaseManager::initAdditional");

            if (additionalProducts.Count == 0)
            {
                Profiler.OnActionFinished("UnityInAppPurchaseManager::initAdditional");
                initialized.Invoke();
                return;
            }

            // Both callbacks close the profiler action. Success raises initialized; failure maps
            // the reason and raises initializationFailed.
            storeController.FetchAdditionalProducts(new HashSet<ProductDefinition>(additionalProducts),
                () => {
                    Profiler.OnActionFinished("UnityInAppPurchaseManager::initAdditional");
                    initialized.Invoke();
                          }, reason => {
                                           Profiler.OnActionFinished("UnityInAppPurchaseManager::initAdditional");
                                           initializationFailed.Invoke(Utils.ConvertInitializationFailureReason(reason));
                                       });
        }
    }
}
