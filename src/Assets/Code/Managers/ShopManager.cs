using System;
using System.Collections.Generic;
using System.Linq;
using Assets.Code.Enums;
using Assets.Code.Model;
using Assets.Code.Model.ClaimableRewards;
using Assets.Code.Model.Content.Price;
using Assets.Code.Model.Messages;
using Assets.Code.Model.Proto;
using Assets.Code.Model.Proto.Content;
using Assets.Code.StateMachines.GameStateMachine;
using UnityEngine.Advertisements;
using ResourceType = Assets.Code.Model.Content.Price.ResourceType;

namespace Assets.Code.Managers
{
	/// <summary>
	/// The shop: the content's categories with the offers the server makes this player, buying for
	/// resources, and the resource check a price goes through before it is paid.
	/// </summary>
	public class ShopManager : AbstractGameManager
	{
		private Action<SinglePriceContentModel> checkSucceeded;
		private Action<ShopEnterModel> resourceDeficiency;
		private ShopEnterModel deficiencyModel;

		public event Action<IEnumerable<ShopCategoryModel>> shopUpdated;

		public List<ShopCategoryModel> ShopCategories { get; private set; } = new List<ShopCategoryModel>();

		public ShopCategoryModel InAppPurchaseCategory => ShopCategories.FirstOrDefault(c => c.Type == ShopItemType.IN_APP_PURCHASE);

		public ShopNewItemsModel NewItemsModel { get; } = new ShopNewItemsModel();

		public override void OnGameStarted()
		{
			Game.OfferPackManager.offersChanged += UpdateCategories;
			Game.ConnectionManager.Register<RewardedAdShowAttemptReply>(reply => Advertisement.Show(ResolveAd));
		}

		/// <summary>The ad network plays an ad once the server has taken the attempt; its result goes to the ads manager.</summary>
		private void ResolveAd(AdResult result)
		{
			Game.RewardedAdsManager.Resolve((RewardedAdsManager.AdShowResult)Enum.Parse(typeof(RewardedAdsManager.AdShowResult), result.ToString()));
		}

		public override void OnGameModelAvailable()
		{
			UpdateCategories();
		}

		private void UpdateCategories()
		{
			ShopCategories = LiveContent.ShopCategories.Select(c => new ShopCategoryModel((ShopItemType)c.type, GetItems(c))).ToList();
			shopUpdated?.Invoke(ShopCategories);
		}

		/// <summary>Offer categories hold the server's offers still to be bought; ad items only placements the ads allow.</summary>
		private List<IShopItem> GetItems(ShopCategoryProto category)
		{
			var type = (ShopItemType)category.type;
			switch (type)
			{
				case ShopItemType.OFFER_PACK:
					return Game.OfferPackManager.OfferPacks.Where(o => o.CanBeBought).ToList<IShopItem>();
				case ShopItemType.SHOP_BUNDLE:
					return Game.OfferPackManager.ShopBundles.Where(b => b.CanBeBought).ToList<IShopItem>();
				default:
					return category.items.Where(i => !i.rewardedAd || Game.RewardedAdsManager.IsPlacementAvailable(i.id))
						.Select(i => i.rewardedAd ? new RewardedAdShopItemModel(i, type) : new ShopItemModel(i, type)).ToList<IShopItem>();
			}
		}

		/// <summary>A code the server accepts gives rewards, shown as a gift code message; a refused code says so.</summary>
		public void ClaimGiftCode(string code)
		{
			Game.ConnectionManager.SendDataAndRegister<GiftCodeClaimRequest, GiftCodeClaimReply>(new GiftCodeClaimRequest { code = code }, reply =>
			{
				if (!reply.valid)
				{
					Game.GameStateMachine.ShowOkPopup("gift_code_title", "gift_code_refused");
					return;
				}
				Game.MessagesManager.AddMessage(new GiftCodeMessage(reply.rewards.Select(Game.RewardManager.Create).ToList()));
				Game.MessagesManager.ShowMessagesOfTypes(AsynchronousMessageType.GIFT_CODE);
			});
		}

		public void NotifyShopEnter(ShopEnterModel model)
		{
			Game.ConnectionManager.SendData(new ShopEnterRequest { source = model.Source });
		}

		/// <summary>Checks the item's price, then buys it; a lack of resources that leads to buying hard currency calls onResourceDeficiency.</summary>
		public void Buy(IShopItem item, Action<ClaimableRewardModel> onSuccess, Action onFailure, Action<ShopEnterModel> onResourceDeficiency)
		{
			CheckResources(item.Price, price =>
			{
				var request = new BuyRequest { itemId = item.Id, resourceType = (ResourceTypeEnumProto)Enum.Parse(typeof(ResourceTypeEnumProto), price.ResourceType.ToString()) };
				Game.ConnectionManager.SendDataAndRegister<BuyRequest, BuyReply>(request, reply =>
				{
					if (reply.reward == null)
						onFailure();
					else
						onSuccess(Game.RewardManager.Create(reply.reward));
				});
			}, ShopEnterModel.FromShop, onResourceDeficiency);
		}

		/// <summary>onSuccess gets the price the player can pay; buying hard currency for a lacking price opens the shop's in-app category.</summary>
		public void CheckResources(PriceContentModel price, Action<SinglePriceContentModel> onSuccess, ShopEnterModel deficiencyModel)
		{
			CheckResources(price, onSuccess, deficiencyModel, OpenInAppPurchaseCategory);
		}

		private void CheckResources(PriceContentModel price, Action<SinglePriceContentModel> onSuccess, ShopEnterModel model, Action<ShopEnterModel> onDeficiency)
		{
			checkSucceeded = onSuccess;
			deficiencyModel = model;
			resourceDeficiency = onDeficiency;
			Game.GameStateMachine.AddState<CheckResourcesForDefaultPriceState>().Setup(price);
		}

		public bool HasResources(SinglePriceContentModel price)
		{
			var resources = Game.PlayerManager.Player.Resources;
			var owned = price.ResourceType == ResourceType.HARD_CURRENCY ? resources.HardCurrency : resources.SoftCurrency;
			return owned.Amount >= price.Amount;
		}

		public void SignalCheckResourcesSucceeded(SinglePriceContentModel price)
		{
			var onSuccess = checkSucceeded;
			ClearCheck();
			onSuccess?.Invoke(price);
		}

		public void SignalCheckResourcesFailed()
		{
			ClearCheck();
		}

		/// <summary>The player chose to buy the hard currency the checked price lacks.</summary>
		public void SignalHardCurrencyRequested()
		{
			var onDeficiency = resourceDeficiency;
			var model = deficiencyModel;
			ClearCheck();
			onDeficiency?.Invoke(model);
		}

		private void ClearCheck()
		{
			checkSucceeded = null;
			resourceDeficiency = null;
			deficiencyModel = null;
		}

		private void OpenInAppPurchaseCategory(ShopEnterModel model)
		{
			Game.GameStateMachine.AddState<ShopWindowState>().ShowCategory(ShopItemType.IN_APP_PURCHASE).SetupEnterModel(model);
		}
	}
}
