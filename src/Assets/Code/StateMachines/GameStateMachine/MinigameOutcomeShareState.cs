/*
 * Lets the player share or save the outcome screenshot. Either choice returns to the previous
 * state, and both back buttons do nothing. BeforeClose destroys the screenshot before the base
 * close runs.
 */
using System.Linq;
using Assets.Code.Model;
using Assets.Code.View.Windows;
using Object = UnityEngine.Object;

namespace Assets.Code.StateMachines.GameStateMachine
{
	public class MinigameOutcomeShareState : WindowState<MinigameOutcomeShareState, MinigameOutcomeShareWindow, MinigameOutcomeShareModel>
	{
		/// <summary>
		/// Lockit key for the share subject; the message text comes from a randomly chosen share
		/// message.
		/// </summary>
		private readonly string SHARE_SUBJECT = "shareScreenshotSubject";

		protected override void CreateDispatcher()
		{
			base.CreateDispatcher();
			Dispatcher.RegisterEvent(window.share, OnShare, Prioritizer.Priority.MEDIUM);
			Dispatcher.RegisterEvent(window.save, OnSave, Prioritizer.Priority.MEDIUM);
		}

		private void OnSave()
		{
			Game.NativeManager.Save(stateModel.Screenshot);
			GoBackToPreviousState();
		}

		private void OnShare()
		{
			Game.NativeManager.Share(stateModel.Screenshot, Utils.Lockit.GetLockit(SHARE_SUBJECT), Utils.Lockit.GetLockit(GetShareMessage()));
			GoBackToPreviousState();
		}

		protected override void BeforeClose()
		{
			Object.Destroy(stateModel.Screenshot);
			base.BeforeClose();
		}

		private string GetShareMessage()
		{
			var all = LiveContent.AllShareMessages;
			// Random.Range with ints excludes the upper bound, so with four messages the index is
			// 0 to 3.
			return all.ElementAt(UnityEngine.Random.Range(0, all.Count())).TranslationId;
		}

		protected override void OnBackButtonClicked()
		{
		}

		public override void OnNativeBackButtonClicked()
		{
		}
	}
}
