using UnityEngine;

namespace Assets.Code.Managers
{
	/// <summary>The player's choices on this device, kept in PlayerPrefs.</summary>
	public class PlayerPreferences
	{
		private const string LANGUAGE_KEY = "language";
		private const string CANCELLED_SOCIAL_LOGIN_KEY = "cancelledSocialLogin";

		/// <summary>The language of the texts, read by the lockit manager.</summary>
		public string Language
		{
			set { PlayerPrefs.SetString(LANGUAGE_KEY, value); PlayerPrefs.Save(); }
		}

		public bool CancelledSocialLogin
		{
			set { PlayerPrefs.SetInt(CANCELLED_SOCIAL_LOGIN_KEY, value ? 1 : 0); PlayerPrefs.Save(); }
		}
	}
}
