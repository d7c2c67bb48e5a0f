using System;
using System.Linq;
using Assets.Code.Managers.InAppPurchase;
using Assets.Code.Managers.InAppPurchase.Models;
using Assets.Code.Managers.InAppPurchase.Unity;
using Assets.Code.Model;
using Assets.Code.Model.ClaimableRewards;
using Assets.Code.Model.Proto;
using Assets.Code.Purchasing.Zenvalor;
using Lockit = Assets.Code.Utils.Lockit;
using UnityEngine;

namespace Assets.Code.Managers
{
	/// <summary>
	/// In-app purchases: the store is set up with the items the server names once the player is in;
	/// a bought item counts only when the server has verified its receipt.
	/// </summary>
	public class PaymentManager : AbstractGameManager
	{
		/// <summary>Where the publisher's payment service reports paid orders to the game server.</summary>
		private const string PAY_NOTIFY_URL = "https://example.com/pay/notify";

		private InAppPurchaseManager inAppPurchaseManager;
		private Action onBought;
		private Action onFailed;

		/// <summary>A field, so that its holders can chain onto it.</summary>
		public Action<PurchaseDataModel> purchaseCompleted;

		public event Action<ClaimableRewardModel> rewardReceived;

		public override void OnGameStarted()
		{
			Game.PlayerManager.initialized += InitializeStore;
		}

		private void InitializeStore()
		{
			if (inAppPurchaseManager != null)
				return;
			inAppPurchaseManager = UnityInAppPurchaseManagerFactory.CreateInAppPurchaseManager(gameObject, null);
			inAppPurchaseManager.itemBought += OnItemBought;
			inAppPurchaseManager.buyItemFailed += OnBuyItemFailed;
			Game.ConnectionManager.SendDataAndRegister<InAppPurchaseInitRequest, InAppPurchaseInitReply>(new InAppPurchaseInitRequest { store = StoreProto },
				reply => inAppPurchaseManager.InitializeWithItemIds(reply.basicItems, reply.allItems, new NPSDKPurchasingModule(PAY_NOTIFY_URL, Products())));
		}

		/// <summary>The publisher's products: the content's store packs, titled by their lockit.</summary>
		private static ZenvalorStoreProducts Products()
		{
			var products = new ZenvalorStoreProducts();
			products.elements.AddRange(LiveContent.InAppPurchasePacks.Select(p => new ZenvalorStoreProduct { Id = p.id, Price = p.price, Title = Lockit.GetLockit(p.id), Description = "", CurrencyCode = p.currencyCode }));
			return products;
		}

		private Store StoreProto => (Store)Enum.Parse(typeof(Store), inAppPurchaseManager.Store.ToString());

		public void BuyItem(string itemId, Action onSuccess, Action onFailure)
		{
			if (inAppPurchaseManager == null || !inAppPurchaseManager.IsInitialized)
			{
				onFailure();
				return;
			}
			onBought = onSuccess;
			onFailed = onFailure;
			inAppPurchaseManager.BuyItem(itemId, Guid.NewGuid().ToString());
		}

		private void OnBuyItemFailed(Item item, InAppPurchase.Enums.PurchaseFailureReason reason)
		{
			Debug.Log("PaymentManager: purchase failed, " + reason);
			var failed = onFailed;
			onBought = onFailed = null;
			failed?.Invoke();
		}

		/// <summary>The store's purchase is finished either way once the server has answered; only a valid receipt grants.</summary>
		private void OnItemBought(Purchase purchase)
		{
			var request = new InAppPurchaseVerifyReceiptRequest { itemId = purchase.ItemId, transactionId = purchase.TransactionId, receipt = purchase.Payload, store = StoreProto };
			Game.ConnectionManager.SendDataAndRegister<InAppPurchaseVerifyReceiptRequest, InAppPurchaseVerifyReceiptReply>(request, reply =>
			{
				inAppPurchaseManager.ConsumeItem(purchase.ItemId);
				var bought = onBought;
				var failed = onFailed;
				onBought = onFailed = null;
				if (!reply.valid)
				{
					failed?.Invoke();
					return;
				}
				var item = inAppPurchaseManager.GetItem(purchase.ItemId);
				purchaseCompleted?.Invoke(new PurchaseDataModel(purchase.ItemId, purchase.TransactionId, item.IsoCurrencyCode, item.Price));
				if (reply.reward != null)
					rewardReceived?.Invoke(Game.RewardManager.Create(reply.reward));
				bought?.Invoke();
			});
		}
	}
}
