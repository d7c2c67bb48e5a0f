using Assets.Code.Model.Proto;

namespace Assets.Code.StateMachines.GameStateMachine
{
	/// <summary>
	/// Applies the login reply: the player, the content model (none sent = the cached one is current),
	/// the texts of the player's language, then asks for the player's data and waits for the assets
	/// (on the publisher's platforms for the publisher's login first).
	/// </summary>
	public class ProceedWithLoginState : GameState
	{
		public void Setup(LoginReply reply)
		{
			Game.PlayerManager.OnLoginReply(reply);
			Game.ContentManager.SetupWithContentData(reply.model);
			var language = reply.lockits.Find(l => l.languageId == Game.LockitManager.GetLanguage());
			if (language != null)
				Game.LockitManager.SetupWithLockitReply(language.sentences);
			Game.PlayerManager.ApplyLoginReply();
			if (PlatformHelper.IsZenvalor)
				ChangeStateAndRemoveMeFromHistory<WaitForZenvalorLogin>();
			else
				ChangeStateAndRemoveMeFromHistory<WaitForAssetsState>();
		}
	}
}
