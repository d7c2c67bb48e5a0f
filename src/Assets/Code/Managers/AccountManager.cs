using Dallato;

namespace Assets.Code.Managers
{
	/// <summary>The player's account: the auth id the game logs in with and its link to a social account.</summary>
	public class AccountManager : AbstractGameManager
	{
		public OrderedDelegate<bool> accountLinkedChanged = new OrderedDelegate<bool>();

		public OrderedDelegate<bool> socialLoginChanged = new OrderedDelegate<bool>();

		/// <summary>The publisher's account link, on the publisher's platforms.</summary>
		private AccountController controller;

		public override void OnGameStarted()
		{
			base.OnGameStarted();
			if (PlatformHelper.IsZenvalor)
			{
				controller = new ZenvalorAccountController(Game);
				controller.Init();
			}
		}

		private void OnDestroy()
		{
			controller?.Destroy();
		}

		/// <summary>The auth id forced in the config picker, or else the device's own.</summary>
		public string GetAuthId()
		{
			return Game.ConfigManager.ForcedAuth ?? Game.NativeManager.GetAuthId();
		}

		public void ForceLinkAccount(bool linked)
		{
			accountLinkedChanged.Invoke(linked);
		}

		public void OnLogoutSuccess()
		{
			socialLoginChanged.Invoke(false);
		}
	}
}
