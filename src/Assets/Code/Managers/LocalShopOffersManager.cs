using System.Collections.Generic;
using System.Linq;
using Assets.Code.Model;
using Assets.Code.Model.ClaimableRewards;
using UnityEngine;

namespace Assets.Code.Managers
{
	/// <summary>Remembers on this device which shop offers were shown, so new ones can be pointed out.</summary>
	public class LocalShopOffersManager : AbstractGameManager
	{
		private const string SEEN_OFFERS_KEY = "seenShopOffers";

		public LocalShopOffersModel Model { get; } = new LocalShopOffersModel();

		public override void OnGameStarted()
		{
			Game.ShopManager.shopUpdated += OnShopUpdated;
		}

		private void OnShopUpdated(IEnumerable<ShopCategoryModel> categories)
		{
			var seen = SeenOffers;
			Model.NewItemsIds.Clear();
			Model.NewItemsIds.AddRange(categories.Where(c => c.Type == ShopItemType.OFFER_PACK || c.Type == ShopItemType.SHOP_BUNDLE)
				.SelectMany(c => c.Items).Select(i => i.Id).Where(id => !seen.Contains(id)));
			Game.ShopManager.NewItemsModel.NewItemsCount = Model.NewItemsIds.Count;
		}

		/// <summary>The new offers count as shown from now on.</summary>
		public void Synchronize()
		{
			PlayerPrefs.SetString(SEEN_OFFERS_KEY, string.Join(",", SeenOffers.Union(Model.NewItemsIds)));
			Model.NewItemsIds.Clear();
		}

		private IEnumerable<string> SeenOffers => PlayerPrefs.GetString(SEEN_OFFERS_KEY, "").Split(',');
	}
}
