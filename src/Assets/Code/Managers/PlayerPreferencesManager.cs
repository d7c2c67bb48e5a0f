/*
 * Keeps whether the player is logged in with the publisher as a 0/1 int in PlayerPrefs, false when
 * unset.
 */
using UnityEngine;

namespace Assets.Code.Managers
{
	public class PlayerPreferencesManager : AbstractGameManager
	{
		private const string LOGGED_TO_ZENVALOR_KEY = "loggedToZenvalor";

		public PlayerPreferences Preferences { get; } = new PlayerPreferences();

		public bool IsLoggedToZenvalor
		{
			get { return PlayerPrefs.GetInt(LOGGED_TO_ZENVALOR_KEY, 0) != 0; }
			set { PlayerPrefs.SetInt(LOGGED_TO_ZENVALOR_KEY, value ? 1 : 0); PlayerPrefs.Save(); }
		}
	}
}
