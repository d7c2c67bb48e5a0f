using Assets.Code.Model.Proto;

namespace Assets.Code.Managers
{
	/// <summary>
	/// Whether the player is still in the tutorial, as the player info says. Skipping ends it at once;
	/// the steps the game shows by itself (ministeps) are reported to the server while it lasts.
	/// </summary>
	public class TutorialManager : AbstractGameManager
	{
		public bool IsInTutorial { get; private set; }

		public override void OnGameStarted()
		{
			base.OnGameStarted();
			Game.PlayerManager.initData += reply => OnPlayerInfo(reply.playerInfo);
			Game.ConnectionManager.Register<PlayerInfo>(OnPlayerInfo);
		}

		private void OnPlayerInfo(PlayerInfo playerInfo)
		{
			if (playerInfo.tutorial != null)
				IsInTutorial = !playerInfo.tutorial.finished;
		}

		public void Skip()
		{
			IsInTutorial = false;
			Game.ConnectionManager.SendData(new SkipTutorialRequest());
		}

		public void UpdateLocalStep(string ministep)
		{
			if (IsInTutorial)
				Game.ConnectionManager.SendData(new ClaimFrontendTutorialMinistepRequest { ministep = ministep });
		}
	}
}
