/*
 * Ok and ok/cancel popup states.
 */
using System;
using Assets.Code.StateMachines.GameStateMachine;
using Assets.Code.View.Popups;

namespace Assets.Code.StateMachines.CoreStateMachine
{
	public class OkPopupState : BaseOkCancelPopupState<OkPopup>
	{
		/// <summary>
		/// Wraps a plain callback as the base's result callback; the result is dropped and null is
		/// allowed.
		/// </summary>
		public void Setup(string titleLockitId, string descriptionLockitId, Action okButtonClicked)
		{
			Setup(titleLockitId, descriptionLockitId, result => okButtonClicked?.Invoke());
		}
	}

	public class OkCancelPopupState : BaseOkCancelPopupState<OkCancelPopup>
	{
	}
}
