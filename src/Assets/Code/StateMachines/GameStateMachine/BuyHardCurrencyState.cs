using Assets.Code.View.Popups;

namespace Assets.Code.StateMachines.GameStateMachine
{
	/// <summary>Offers to buy the hard currency a price lacks; accepting leads to the in-app purchases.</summary>
	public class BuyHardCurrencyState : BaseOkCancelPopupState<OkCancelPopup>
	{
		protected override void OnStartState()
		{
			base.OnStartState();
			Setup("buy_hard_currency_popup_title", "buy_hard_currency_popup_description", null);
		}

		protected override void OnPopupClosed(bool result)
		{
			base.OnPopupClosed(result);
			if (result)
				Game.ShopManager.SignalHardCurrencyRequested();
			else
				Game.ShopManager.SignalCheckResourcesFailed();
		}
	}
}
