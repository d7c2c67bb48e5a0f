/*
 * Defines the store-independent contract for in-app purchases: a MonoBehaviour that subclasses
 * initialize with item ids and then use to buy, confirm and look up items. Results come back
 * through ordered delegates restricted to the main thread. Callers subscribe before calling
 * InitializeWithItemIds, because initialization reports through baseInAppsInitialized and then
 * either initialized or initializationFailed.
 */
using System.Collections.Generic;

using Assets.Code.Managers.InAppPurchase.Enums;
using Assets.Code.Managers.InAppPurchase.Models;

using Dallato;

using UnityEngine.Purchasing.Extension;

namespace Assets.Code.Managers.InAppPurchase
{
    public abstract class InAppPurchaseManager : UnityEngine.MonoBehaviour
    {
        /// <summary>
        /// Raised once the basic item set is available, before the remaining items are loaded.
        /// </summary>
        public OrderedDelegate baseInAppsInitialized = new OrderedDelegate()
            .WithThreadingMode(OrderedDelegateThreadingMode.OnlyMainThread);

        /// <summary>
        /// Raised after the full item list, basic and additional, is available.
        /// </summary>
        public OrderedDelegate initialized = new OrderedDelegate()
            .WithThreadingMode(OrderedDelegateThreadingMode.OnlyMainThread);

        public OrderedDelegate<InitializationFailureReason> initializationFailed = new OrderedDelegate<InitializationFailureReason>()
            .WithThreadingMode(OrderedDelegateThreadingMode.OnlyMainThread);

        public OrderedDelegate<Purchase> itemBought = new OrderedDelegate<Purchase>()
           .WithThreadingMode(OrderedDelegateThreadingMode.OnlyMainThread);

        public OrderedDelegate<Item, PurchaseFailureReason> buyItemFailed = new OrderedDelegate<Item, PurchaseFailureReason>()
            .WithThreadingMode(OrderedDelegateThreadingMode.OnlyMainThread);

        /// <summary>
        /// In the Unity implementation, basicItems are registered when the store first starts, and
        /// allItems is the full list whose unknown ids are fetched afterwards.
        /// </summary>
        public abstract void InitializeWithItemIds(
            IEnumerable<string> basicItems,
            IEnumerable<string> allItems,
            params IPurchasingModule[] modules);

        public abstract void ConfirmPendingPurchases();
        public abstract void BuyItem(string itemId, string developerPayload);
        public abstract void ConsumeItem(string itemId);
        public abstract Item GetItem(string itemId);
        public abstract bool IsInitialized { get; }
        public abstract Store Store { get; }
    }
}
