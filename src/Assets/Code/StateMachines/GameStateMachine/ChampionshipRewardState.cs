using Assets.Code.Model.Championship;

namespace Assets.Code.StateMachines.GameStateMachine
{
	/// <summary>Shows and claims a championship reward, then leaves.</summary>
	public class ChampionshipRewardState : GameState
	{
		public void Setup(ChampionshipReceivedRewardModel model)
		{
			Game.RewardManager.ShowAndClaim(model.Reward, GoBackToPreviousState);
		}
	}
}
