/*
 * Asks whether to pay the price's alternative amount in its resource. Yes pushes a resource check
 * for that same price, and no tells the shop that the resource check failed.
 */
using Assets.Code.Model.Content.Price;
using Assets.Code.Utils;
using Assets.Code.View.Popups;

namespace Assets.Code.StateMachines.GameStateMachine
{
	/// <summary>Offers the alternative price when the default one cannot be paid; accepting checks it.</summary>
	public class BuyWithAlternativePriceState : BaseOkCancelPopupState<OkCancelPopup>
	{
		/// <summary>
		/// Kept from Setup so that the popup's close handler can pass the same price on to the
		/// check.
		/// </summary>
		private PriceContentModel price;

		public void Setup(PriceContentModel price)
		{
			this.price = price;
			Setup(Lockit.GetLockit("buy_with_alternative_price_popup_title"),
				Lockit.GetLockit("buy_with_alternative_price_popup_description", price.AlternativePrice.Amount.ToString(), Lockit.GetLockit(price.AlternativePrice.ResourceType.ToString())),
				null, true);
		}

		protected override void OnPopupClosed(bool result)
		{
			base.OnPopupClosed(result);
			if (result)
				Game.GameStateMachine.AddState<CheckResourcesForAlternativePriceState>().Setup(price);
			else
				Game.ShopManager.SignalCheckResourcesFailed();
		}
	}
}
