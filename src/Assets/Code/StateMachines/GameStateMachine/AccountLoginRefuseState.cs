using Assets.Code.View.Popups;

namespace Assets.Code.StateMachines.GameStateMachine
{
	/// <summary>The server refused to log the player in with the chosen account; ok closes the notice.</summary>
	public class AccountLoginRefuseState : BaseOkCancelPopupState<OkPopup>
	{
		protected override void OnStartState()
		{
			base.OnStartState();
			Setup("account_login_refuse_title", "account_login_refuse_description", null);
		}
	}
}
