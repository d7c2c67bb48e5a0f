using Assets.Code.Model;
using Assets.Code.Model.ClaimableRewards;
using Assets.Code.View.Popups;

namespace Assets.Code.StateMachines.GameStateMachine
{
	/// <summary>Tells of an offer pack; accepting shows it in the shop, where it is bought.</summary>
	public class OfferPackPopupState : BaseOkCancelPopupState<OkCancelPopup>
	{
		private OfferPackModel offerPack;

		public void Setup(OfferPackModel model)
		{
			offerPack = model;
			Setup("offer_pack_popup_title", model.Id, null);
		}

		protected override void OnPopupClosed(bool result)
		{
			base.OnPopupClosed(result);
			if (result)
				Game.GameStateMachine.AddState<ShopWindowState>().ShowCategory(ShopItemType.OFFER_PACK).ShowItem(item => item.Id == offerPack.Id);
		}
	}
}
