/*
 * Fills the shop window with the shop's categories, opens a requested category or item, and sends
 * each buy request down a payment, shop or rewarded-ad path chosen by item type. Start and stop
 * hold the shop-update and reward subscriptions for the state's whole life. Resume and pause hold
 * the window's buy event and the completed-purchase event only while the state is active. After a
 * purchase the item animates, the reward is shown and claimed once the window is hidden, and going
 * back is ignored until then.
 */
using System.Collections.Generic;
using Assets.Code.Enums;
using Assets.Code.Model;
using Assets.Code.View.Windows;
using System;
using System.Linq;
using Assets.Code.Model.ClaimableRewards;
using UnityEngine;
using Dallato;
using Assets.Code.View.Windows.HC.ShopWindowComponents;
using Assets.Code.Gui;
using Assets.Code.Managers;

namespace Assets.Code.StateMachines.GameStateMachine {
    public class ShopWindowState :
        WindowState<ShopWindowState, ShopWindow, IEnumerable<ShopCategoryModel>> {

        /// <summary>
        /// Applied only once wasCategorySet is true, so the enum's default value is never pushed to
        /// the window unless a category was requested.
        /// </summary>
        private ShopItemType currentCategory;

        /// <summary>
        /// Makes only the first shop update reapply the requested category; later updates just
        /// refresh the contents.
        /// </summary>
        private bool wasUpdated;

        private IShopItem popupModel;

        /// <summary>
        /// Item from the latest buy request; OnBuySuccess animates this item because the reward
        /// event carries no item.
        /// </summary>
        private IShopItem buyModel;

        private bool wasCategorySet;

        private bool isDuringAnimation;

        private Predicate<IShopItem> showItemPredicate;

        /// <summary>
        /// Chainable; the category is stored so OnStartState and the first shop update can apply it
        /// if the window does not exist yet.
        /// </summary>
        public ShopWindowState ShowCategory(ShopItemType category) {
            wasCategorySet = true;
            currentCategory = category;
            TryShowCategory();
            return this;
        }

        public ShopWindowState ShowItem(Predicate<IShopItem> predicate) {
            showItemPredicate = predicate;
            TryShowItem();
            return this;
        }

        public ShopWindowState SetupEnterModel(ShopEnterModel model) {
            Game.ShopManager.NotifyShopEnter(model);
            return this;
        }

        private void TryShowCategory() {
            if (window != null && wasCategorySet) {
                window.ShowCategory(currentCategory, false);
            }
        }

        private void TryShowItem() {
            if (showItemPredicate != null) {
                window.ShowItem(showItemPredicate, false);
            }
        }

        protected override void OnStartState() {
            base.OnStartState();
            // Subscribed on start rather than on resume, so shop refreshes and received rewards
            // still reach this state while it is paused.
            Game.ShopManager.shopUpdated += OnShopUpdated;
            Game.PaymentManager.rewardReceived += OnBuySuccess;
            OnShopUpdated(Game.ShopManager.ShopCategories);
            TryShowCategory();
        }

        protected override void OnResumeState() {
            base.OnResumeState();
            window.buyItem += OnSelectShopItemEvent;
            Game.PaymentManager.purchaseCompleted += OnPurchaseCompleted;
            // When local offers hold new item ids, the window jumps to the first of them before
            // the manager synchronizes.
            if (Game.LocalShopOffersManager.Model.NewItemsIds.Count > 0) {
                window.ShowItem(Game.LocalShopOffersManager.Model.NewItemsIds.First());
                Game.LocalShopOffersManager.Synchronize();
            }
        }

        protected override void OnPauseState() {
            base.OnPauseState();
            window.buyItem -= OnSelectShopItemEvent;
            Game.PaymentManager.purchaseCompleted -= OnPurchaseCompleted;
        }

        protected override void OnStopState() {
            Game.ShopManager.shopUpdated -= OnShopUpdated;
            Game.PaymentManager.rewardReceived -= OnBuySuccess;
            base.OnStopState();
        }

        private void OnShopUpdated(IEnumerable<ShopCategoryModel> shopCategories) {
            Setup(shopCategories);
            if (!wasUpdated) {
                TryShowCategory();
                wasUpdated = true;
            }
        }

        protected override void GoToInAppPurchaseCategory(ShopEnterModel enterModel) {
            window.ShowCategory(ShopItemType.IN_APP_PURCHASE, true);
        }

        protected override void GoToScInAppPurchaseCategory(ShopEnterModel enterModel) {
            window.ShowCategory(ShopItemType.SOFT_CURRENCY, true);
        }

        /// <summary>
        /// In-app items are bought by id through the payment manager, and offer packs and bundles
        /// through the payment manager with their in-app price or else through the shop manager.
        /// Rewarded-ad items go through an ad, and every other item goes through the shop manager,
        /// which opens the in-app category on a resource shortfall.
        /// </summary>
        private void OnSelectShopItemEvent(IShopItem shopItem) {
            buyModel = shopItem;
            if (shopItem.ShopItemType == ShopItemType.IN_APP_PURCHASE) {
                // Only the purchase messages are shown here; the item animation comes from the
                // purchaseCompleted event handled in OnPurchaseCompleted.
                Game.PaymentManager.BuyItem(shopItem.Id, OnInAppPurchaseSuccess, DoNothing);
            } else if (shopItem.ShopItemType == ShopItemType.OFFER_PACK || shopItem.ShopItemType == ShopItemType.SHOP_BUNDLE) {
                BaseOfferShopItem offerShopItem = shopItem as BaseOfferShopItem;
                if (offerShopItem.UseInAppPrice) {
                    Game.PaymentManager.BuyItem(offerShopItem.InAppPrice, DoNothing, DoNothing);
                } else {
                    Game.ShopManager.Buy(shopItem, OnBuySuccess, DoNothing, ShowInAppCategoryAfterResourceDeficency);
                }
            } else {
                RewardedAdShopItemModel rewardedAdShopItemModel = shopItem as RewardedAdShopItemModel;
                if (rewardedAdShopItemModel != null) {
                    // Input stays blocked while the ad runs and is unlocked in the callback
                    // whether or not the ad was watched; only a watched ad animates the item and
                    // rebuilds the window.
                    Root.GetInstance().BlockInput();
                    Game.RewardedAdsManager.ShowAd(rewardedAdShopItemModel.Id, watched => {
                        Root.GetInstance().UnlockInput();
                        if (watched) {
                            window.AnimateItemAfterBuy(shopItem, () => SetupWindow());
                        }
                    });
                } else {
                    Game.ShopManager.Buy(shopItem, OnBuySuccess, DoNothing, ShowInAppCategoryAfterResourceDeficency);
                }
            }
        }

        private void OnInAppPurchaseSuccess() {
            Game.MessagesManager.ShowMessagesOfTypes(AsynchronousMessageType.PURCHASE);
        }

        private void ShowInAppCategoryAfterResourceDeficency(ShopEnterModel model) {
            ShowCategory(ShopItemType.IN_APP_PURCHASE);
            Game.ShopManager.NotifyShopEnter(model);
        }

        private void OnPurchaseCompleted(PurchaseDataModel purchaseModel) {
            // Purchases whose name matches no item in the in-app category are ignored; a matching
            // item is animated with no reward to claim.
            IShopItem shopItem = Game.ShopManager.InAppPurchaseCategory.GetShopItem(purchaseModel.Name);
            if (shopItem != null) {
                OnItemBought(shopItem, null);
            }
        }

        private void OnBuySuccess(ClaimableRewardModel reward) {
            OnItemBought(buyModel, reward);
        }

        private void OnItemBought(IShopItem model, ClaimableRewardModel reward) {
            isDuringAnimation = true;
            window.AnimateItemAfterBuy(model, () => {
                window.OnHidden(() => {
                    isDuringAnimation = false;
                    Game.RewardManager.ShowAndClaim(reward);
                });
            });
        }

        protected override void GoBackToPreviousState() {
            if (!isDuringAnimation) {
                base.GoBackToPreviousState();
            }
        }
    }
}
