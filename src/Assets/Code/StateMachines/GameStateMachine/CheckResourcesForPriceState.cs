/*
 * Checks whether the player can pay the price a subclass picks through SinglePrice, and routes on
 * the result. Enough resources returns to the previous state, then signals success with that
 * price. Otherwise an alternative price opens BuyWithAlternativePriceState, and a hard-currency
 * shortfall opens BuyHardCurrencyState. Any other shortfall shows the insufficient-resources
 * popup, whose close returns to the previous state and signals failure.
 */
using Assets.Code.Enums;
using Assets.Code.Model.Content.Price;
using Assets.Code.Utils;

namespace Assets.Code.StateMachines.GameStateMachine
{
	public abstract class CheckResourcesForPriceState : GameState
    {
        protected PriceContentModel price;

        public void Setup(PriceContentModel price)
        {
            this.price = price;
            if (Game.ShopManager.HasResources(SinglePrice))
            {
                GoBackToPreviousState();
                Game.ShopManager.SignalCheckResourcesSucceeded(SinglePrice);
            }
            else if (HasAlternativePrice)
            {
                ChangeStateAndRemoveMeFromHistory<BuyWithAlternativePriceState>().Setup(price);
            }
            else if (SinglePrice.ResourceType == ResourceType.HARD_CURRENCY)
            {
				ChangeStateAndRemoveMeFromHistory<BuyHardCurrencyState>();
			}
            else
            {
                ShowInsufficientResources();
            }
        }

        protected abstract SinglePriceContentModel SinglePrice { get; }
	    /// <summary>
	    /// In the alternative-price subclass SinglePrice is that same AlternativePrice object. This
	    /// is then false there, so a failed alternative check never sends the player back to the
	    /// alternative-price purchase.
	    /// </summary>
	    protected bool HasAlternativePrice { get { return price.HasAlternativePrice && !ReferenceEquals(price.AlternativePrice, SinglePrice); } }

        private void ShowInsufficientResources()
        {
	        Game.GameStateMachine.ShowInsufficientResourcesPopup(OnInsufficientResourcesPopupClosed);
        }

        private void OnInsufficientResourcesPopupClosed()
        {
            GoBackToPreviousState();
            Game.ShopManager.SignalCheckResourcesFailed();
        }
    }
}
