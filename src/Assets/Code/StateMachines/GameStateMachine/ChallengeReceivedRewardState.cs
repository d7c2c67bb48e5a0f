using Assets.Code.Model;

namespace Assets.Code.StateMachines.GameStateMachine
{
	/// <summary>Shows and claims a challenge reward, then leaves.</summary>
	public class ChallengeReceivedRewardState : GameState
	{
		public void Setup(ChallengeReceivedRewardModel model)
		{
			Game.RewardManager.ShowAndClaim(model.Reward, GoBackToPreviousState);
		}
	}
}
