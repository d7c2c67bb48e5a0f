/*
 * Shows the gratification window for the reward model stored by Setup. Claiming in the window, the
 * back button and the native back button all replace this state with ChampionshipRewardState,
 * passing the same model and removing this state from history. The space key calls the window's
 * claim-click handler.
 */
using Assets.Code.Model.Championship;
using Assets.Code.View.Windows;

namespace Assets.Code.StateMachines.GameStateMachine
{
	public class ChampionshipGratificationState : WindowState<ChampionshipGratificationState, ChampionshipGratificationWindow>
	{
		ChampionshipReceivedRewardModel model;

		public void Setup(ChampionshipReceivedRewardModel model)
		{
			this.model = model;
		}

		protected override void OnBackButtonClicked()
		{
			OnClaimed();
		}

		public override void OnNativeBackButtonClicked()
		{
			OnClaimed();
		}

		protected override void OnResumeState()
		{
			base.OnResumeState();
			window.claimed += OnClaimed;
			// The space handler is added on resume and removed on pause, mirroring the claimed
			// event.
			Game.KeyboardManager.onClicked(UnityEngine.KeyCode.Space).Add(OnSpaceClicked);
		}

		protected override void OnPauseState()
		{
			base.OnPauseState();
			window.claimed -= OnClaimed;
			Game.KeyboardManager.onClicked(UnityEngine.KeyCode.Space).Remove(OnSpaceClicked);
		}

		private void OnSpaceClicked()
		{
			window.OnClaimClicked(null);
		}

		private void OnClaimed()
		{
			ChangeStateAndRemoveMeFromHistory<ChampionshipRewardState>().Setup(model);
		}
	}
}
