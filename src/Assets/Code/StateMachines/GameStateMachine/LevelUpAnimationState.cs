/*
 * Once the window is set up, claims the level-up reward through RewardManager.ShowAndClaim and
 * notifies the window when that finishes. While the state is resumed, Space is routed to
 * window.OnBlendeClicked; pausing removes that binding.
 */
using Assets.Code.Model.Player;
using Assets.Code.View.Windows;
using UnityEngine;

namespace Assets.Code.StateMachines.GameStateMachine
{
	public class LevelUpAnimationState : WindowState<LevelUpAnimationState, LevelUpAnimationWindow, LevelUpModel> {

		protected override void OnWindowSetup()
		{
			base.OnWindowSetup();
			Game.RewardManager.ShowAndClaim(stateModel.Reward, window.NotifyRewardClaimed);
		}

		protected override void OnResumeState()
		{
			base.OnResumeState();
			Game.KeyboardManager.onClicked(KeyCode.Space).Add(window.OnBlendeClicked);
		}

		protected override void OnPauseState()
		{
			base.OnPauseState();
			Game.KeyboardManager.onClicked(KeyCode.Space).Remove(window.OnBlendeClicked);
		}
	}
}
