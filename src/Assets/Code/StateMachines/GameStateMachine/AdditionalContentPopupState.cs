using System;
using Assets.Code.Utils;
using Assets.Code.View.Popups;

namespace Assets.Code.StateMachines.GameStateMachine
{
	/// <summary>Asks whether to download the additional content of the given size (bytes); the answer goes to the caller.</summary>
	public class AdditionalContentPopupState : BaseOkCancelPopupState<OkCancelPopup>
	{
		public void Setup(int size, Action<bool> onClose)
		{
			Setup(Lockit.GetLockit("additionalContentTitle"), Lockit.GetLockit("additionalContentDescription", (size / (1024 * 1024)).ToString()), accepted =>
			{
				Game.AssetManager.AdditionalContentAccepted = accepted;
				onClose(accepted);
			}, true);
		}
	}
}
