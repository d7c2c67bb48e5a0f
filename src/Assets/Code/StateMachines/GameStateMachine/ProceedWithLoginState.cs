using Assets.Code.Model.Proto;

namespace Assets.Code.StateMachines.GameStateMachine
{
	/// <summary>
	/// Applies the login reply: the texts of the player's language; then, once additional content
	/// (when there is some) is accepted, the player and the content model (none sent = the cached
	/// one is current), asks for the player's data and waits for the assets (on the publisher's
	/// platforms for the publisher's login first).
	/// </summary>
	public class ProceedWithLoginState : GameState
	{
		public void Setup(LoginReply reply)
		{
			var language = reply.lockits.Find(l => l.languageId == Game.LockitManager.GetLanguage());
			if (language != null)
				Game.LockitManager.SetupWithLockitReply(language.sentences);
			if (reply.additionalContentSize > 0 && !Game.AssetManager.AdditionalContentAccepted)
			{
				ChangeStateAndRemoveMeFromHistory<WaitForSplashScreenClick>().Setup(reply);
				return;
			}
			Game.PlayerManager.OnLoginReply(reply);
			Game.ContentManager.SetupWithContentData(reply.model);
			Game.PlayerManager.ApplyLoginReply();
			if (PlatformHelper.IsZenvalor)
				ChangeStateAndRemoveMeFromHistory<WaitForZenvalorLogin>();
			else
				ChangeStateAndRemoveMeFromHistory<WaitForAssetsState>();
		}
	}
}
