/*
 * Shows the shop button in two ways: Setup plays an animator trigger, swaps the icon only when a
 * bundle is given, and shows the new-offers mark when any new item ids exist. SetupNotification
 * makes the count badge follow a new-items model's updates.
 */
using Assets.Code.Gui;
using Assets.Code.Model;
using Assets.Code.Model.Proto.Content;
using Dallato;
using UnityEngine;

namespace Assets.Code.View.Elements.Mainscreen.Events.ShortEvents
{
	/// <summary>The main screen's shop button: its animation and icon, whether new offers wait, and how many items are new.</summary>
	public class ShopButton : Button
	{
		[SerializeField] private Animator animator;
		[SerializeField] private AssetBundleSpriteQuadContent icon;
		[SerializeField] private GameObject newOffers;
		[SerializeField] private TextContent newItemsCount;
		private ShopNewItemsModel newItemsModel;

		public void Setup(string state, AssetBundleEntryProto iconBundle, LocalShopOffersModel model)
		{
			animator.SetTrigger(state);
			if (iconBundle != null)
				icon.Setup(new AssetBundleEntryModel(iconBundle));
			newOffers.SetActive(model.NewItemsIds.Count > 0);
		}

		public void SetupNotification(ShopNewItemsModel model)
		{
			// Removes the old model's handler first, so its later updates can't overwrite the new
			// model's count.
			if (newItemsModel != null)
				newItemsModel.update -= ShowNewItemsCount;
			newItemsModel = model;
			newItemsModel.update += ShowNewItemsCount;
			ShowNewItemsCount();
		}

		private void ShowNewItemsCount()
		{
			// At zero the badge is hidden, though its text is still written.
			newItemsCount.gameObject.SetActive(newItemsModel.NewItemsCount > 0);
			newItemsCount.Text = newItemsModel.NewItemsCount.ToString();
		}
	}
}
