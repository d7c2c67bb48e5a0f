/*
 * Shows how many rewards a gift code message carries, and hands that list back when the receive
 * button is pressed.
 */
using System.Collections.Generic;
using Assets.Code.Gui;
using Assets.Code.Model.ClaimableRewards;
using Assets.Code.Model.Messages;
using Dallato;
using UnityEngine;

namespace Assets.Code.View.Windows
{
	/// <summary>The rewards a gift code gave, received with one button.</summary>
	public class GiftCodeWindow : Window, ISetupable<GiftCodeMessage>
	{
		[SerializeField] private TextContent rewardsCount;
		[SerializeField] private Button receiveButton;
		private List<ClaimableRewardModel> rewards;

		public OrderedDelegate<List<ClaimableRewardModel>> receiveButtonClicked = new OrderedDelegate<List<ClaimableRewardModel>>();

		protected override void Awake()
		{
			base.Awake();
			// The lambda reads rewards at click time, so it passes the list from the latest Setup,
			// or null if Setup has not run.
			receiveButton.clicked += b => receiveButtonClicked.Invoke(rewards);
		}

		public void Setup(GiftCodeMessage message)
		{
			rewards = message.Rewards;
			rewardsCount.Text = Values.GetMultiplyText(rewards.Count);
		}
	}
}
