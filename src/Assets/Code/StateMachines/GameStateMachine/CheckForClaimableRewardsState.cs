/*
 * Post-login step that opens ClaimRewardState for the first reward not yet fully claimed, and
 * opens the main screen when every reward is fully claimed. The search runs on each resume. The
 * splash screen is removed only once, before the first reward shown.
 */
namespace Assets.Code.StateMachines.GameStateMachine
{
	public class CheckForClaimableRewardsState : GameState
	{
		bool splashRemoved = false;

		protected override void OnResumeState()
		{
			base.OnResumeState();

			var reward = Game.RewardManager.RewardsToClaimAfterLogin.Find(r => !r.FullClaimed);
			if (reward != null)
			{
				if (!splashRemoved)
				{
					Game.SplashScreenManager.RemoveSplashScreen();
					splashRemoved = true;
				}
				ChangeState<ClaimRewardState>().Setup(reward);
			}
			else
			{
				Game.GameStateMachine.OpenMainscreen();
			}
		}
	}
}
