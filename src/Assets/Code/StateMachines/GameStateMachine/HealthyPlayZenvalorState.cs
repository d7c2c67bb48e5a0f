/*
 * Removes the splash screen when started and moves on to CheckForClaimableRewardsState on OK; the
 * OK handler is attached only while the state is resumed.
 */
using Assets.Code.View.Windows;
using UnityEngine;

namespace Assets.Code.StateMachines.GameStateMachine
{
	public class HealthyPlayZenvalorState : WindowState<HealthyPlayZenvalorState, HealthyPlayZenvalorWindow>
	{
		protected override void OnStartState()
		{
			base.OnStartState();
			Game.SplashScreenManager.RemoveSplashScreen();
		}

		protected override void OnResumeState()
		{
			base.OnResumeState();
			window.ok += OnOkClicked;
		}

		protected override void OnPauseState()
		{
			base.OnPauseState();
			window.ok -= OnOkClicked;
		}

		private void OnOkClicked()
		{
			ChangeStateAndRemoveMeFromHistory<CheckForClaimableRewardsState>();
		}
	}
}
