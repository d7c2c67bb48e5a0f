/*
 * Builds the shop from categories: Setup makes a tab button per category, ShowCategory fills the
 * item rows of one category, and buy buttons raise buyItem. Each item's row is named by its Id,
 * which AnimateItemAfterBuy uses to find it. Currency totals follow the player's resources through
 * update handlers added on Awake and removed on destroy.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using Assets.Code.Gui;
using Assets.Code.Model;
using Assets.Code.Model.Backpack;
using Assets.Code.Model.ClaimableRewards;
using Assets.Code.Utils;
using Dallato;
using UnityEngine;

namespace Assets.Code.View.Windows
{
	/// <summary>The shop: a tab per category and a row per item of the shown one, each with its price and a buy button.</summary>
	public class ShopWindow : Window, ISetupable<IEnumerable<ShopCategoryModel>>
	{
		/// <summary>
		/// The delay given to Timer.AddTask before the bought mark is removed.
		/// </summary>
		private const float BUY_ANIMATION_TIME = 1f;

		[SerializeField] private Button closeButton;
		[SerializeField] private TextContent resources;
		[SerializeField] private GameObject tabs;
		[SerializeField] private GameObject items;
		[SerializeField] private TextContent giftCode;
		[SerializeField] private Button redeemButton;
		private List<ShopCategoryModel> categories = new List<ShopCategoryModel>();
		/// <summary>
		/// Kept so that Setup can show the same category again; before any category is shown it
		/// holds the enum's default value.
		/// </summary>
		private ShopItemType currentCategory;

		public OrderedDelegate<IShopItem> buyItem = new OrderedDelegate<IShopItem>();

		protected override void Awake()
		{
			base.Awake();
			closeButton.clicked += button => OnCloseButtonClicked();
			redeemButton.clicked += button => Game.Instance.ShopManager.ClaimGiftCode(giftCode.Text);
			// These are removed again in OnDestroy; without that, the handlers would keep a
			// destroyed window subscribed.
			PlayerResources.HardCurrency.update += ShowResources;
			PlayerResources.SoftCurrency.update += ShowResources;
			ShowResources();
		}

		protected override void OnDestroy()
		{
			PlayerResources.HardCurrency.update -= ShowResources;
			PlayerResources.SoftCurrency.update -= ShowResources;
			base.OnDestroy();
		}

		private static ResourcesModel PlayerResources => Game.Instance.PlayerManager.Player.Resources;

		private void ShowResources()
		{
			resources.Text = PlayerResources.HardCurrency.Amount + " " + Lockit.GetLockit("HARD_CURRENCY") + ", " + PlayerResources.SoftCurrency.Amount + " " + Lockit.GetLockit("SOFT_CURRENCY");
		}

		public void Setup(IEnumerable<ShopCategoryModel> model)
		{
			categories = model.ToList();
			Rows.Clear(tabs);
			foreach (var category in categories)
				Rows.AddButton(tabs, category.Type.ToString()).clicked += button => ShowCategory(category.Type, true);
			// Rebuilding keeps the current category shown; if the new list lacks it, the item list
			// stays empty.
			ShowCategory(currentCategory, false);
		}

		public void ShowCategory(ShopItemType type, bool animated)
		{
			// Set even when no category matches, so a later Setup can still show it.
			currentCategory = type;
			Rows.Clear(items);
			var category = categories.Find(c => c.Type == type);
			if (category == null)
				return;
			foreach (var item in category.Items)
			{
				var row = new GameObject(item.Id);
				row.transform.SetParent(items.transform);
				// No price gives no suffix; otherwise the suffix is the amount and the translated
				// resource type, e.g. " 100 " followed by that name.
				var price = item.Price == null ? "" : " " + item.Price.DefaultPrice.Amount + " " + Lockit.GetLockit(item.Price.DefaultPrice.ResourceType.ToString());
				row.AddComponent<TextContent>().Text = Lockit.GetLockit(item.Id) + price;
				Rows.AddButton(row, "buy").clicked += button => buyItem.Invoke(item);
			}
		}

		/// <summary>Shows the category of the first item that matches.</summary>
		public void ShowItem(Predicate<IShopItem> predicate, bool animated)
		{
			// Categories are searched in list order; no match leaves the shown category as it is.
			var category = categories.Find(c => c.Items.Exists(predicate));
			if (category != null)
				ShowCategory(category.Type, animated);
		}

		public void ShowItem(string id)
		{
			ShowItem(item => item.Id == id, true);
		}

		/// <summary>Marks the bought item's row for the animation's time.</summary>
		public void AnimateItemAfterBuy(IShopItem item, Action onFinished)
		{
			var mark = new GameObject("bought");
			// Without a row of that Id, the mark goes under the item list itself.
			mark.transform.SetParent(items.transform.Find(item.Id) ?? items.transform);
			// The mark is destroyed before onFinished runs.
			Timer.AddTask(() =>
			{
				Destroy(mark);
				onFinished();
			}, BUY_ANIMATION_TIME);
		}

		/// <summary>The shop stays shown under what opens next, so there is nothing to wait for.</summary>
		public void OnHidden(Action onHidden)
		{
			onHidden();
		}
	}
}
