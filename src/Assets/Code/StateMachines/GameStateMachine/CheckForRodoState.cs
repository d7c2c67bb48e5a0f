/*
 * On resume, it goes to RodoWindowState set up with true when RodoManager needs a claim, otherwise
 * to CheckForClaimableRewardsState. In both cases this state is removed from history.
 */
namespace Assets.Code.StateMachines.GameStateMachine
{
	public class CheckForRodoState : GameState
	{
		protected override void OnResumeState()
		{
			base.OnResumeState();

			if (Game.RodoManager.NeedRodoClaim)
			{
				ChangeStateAndRemoveMeFromHistory<RodoWindowState>().Setup(true);
				return;
			}

			ChangeStateAndRemoveMeFromHistory<CheckForClaimableRewardsState>();
		}
	}
}
