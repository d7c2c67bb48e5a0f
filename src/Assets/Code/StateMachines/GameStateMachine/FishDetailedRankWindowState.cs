using Assets.Code.Model.Proto;
using Assets.Code.View.Windows;

namespace Assets.Code.StateMachines.GameStateMachine
{
	/// <summary>The world ranking of one fish by weight, asked from the server.</summary>
	public class FishDetailedRankWindowState : WindowState<FishDetailedRankWindowState, FishDetailedRankWindow>
	{
		private bool standardInitialPosition;

		public void Setup(string fishId)
		{
			Game.ConnectionManager.SendDataAndRegister<WorldFishRankingRequest, WorldFishRankingReply>(new WorldFishRankingRequest { fishId = fishId }, reply =>
			{
				if (IsActive)
					window.Setup(LiveContent.GetFish(fishId), reply.entries, standardInitialPosition);
			});
		}

		/// <summary>The ranking opens at its top rather than at the player's own entry.</summary>
		public void SetupStandardInitialPosition()
		{
			standardInitialPosition = true;
		}
	}
}
