using Assets.Code.Model.ClaimableRewards;
using Assets.Code.Model.Messages;
using Assets.Code.View.Windows;
using System.Collections.Generic;

namespace Assets.Code.StateMachines.GameStateMachine
{
	/// <summary>
	/// Shows a gift code message and stays open until every received reward has been shown and
	/// claimed.
	/// </summary>
	public class GiftCodeWindowState : WindowState<GiftCodeWindowState, GiftCodeWindow, GiftCodeMessage>
	{
		protected override void OnResumeState()
		{
			base.OnResumeState();
			window.receiveButtonClicked += OnReceiveButtonClicked;
		}

		protected override void OnPauseState()
		{
			base.OnPauseState();
			window.receiveButtonClicked -= OnReceiveButtonClicked;
		}

		private int cardsToRegister;
		/// <summary>
		/// Holds the number of reward claims still running, each finishing once all its rewards are
		/// claimed; OnCardRegistered counts it down and closes the window when it reaches zero.
		/// </summary>
		private void OnReceiveButtonClicked(List<ClaimableRewardModel> receivedRewards)
		{
			cardsToRegister++;
			Game.RewardManager.ShowAndClaim(receivedRewards, OnCardRegistered);
		}

		/// <summary>
		/// Both back buttons are disabled so the rewards cannot be skipped before they are claimed.
		/// </summary>
		public override void OnNativeBackButtonClicked()
		{
		}

		protected override void OnBackButtonClicked() 
		{
		}

		private void OnCardRegistered()
		{
			cardsToRegister--;
			// Closes when the last running claim has finished; an empty reward list finishes at once.
			if (cardsToRegister == 0)
				GoBackToPreviousState();
		}
	}
}
