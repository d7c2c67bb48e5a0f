using System;
using UnityEngine;

namespace Assets.Code.Managers
{
	/// <summary>The player's Facebook connection. This build has no Facebook service, so the player is never connected.</summary>
	public class FacebookManager : AbstractGameManager
	{
		public string UserId => null;

		public void ConnectWithFacebook(Action onConnected, Action onFailed)
		{
			Debug.Log("FacebookManager: no Facebook service, cannot connect");
			onFailed?.Invoke();
		}
	}
}
