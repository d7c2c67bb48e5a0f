using UnityEngine;

namespace Assets.Code.Managers
{
	/// <summary>Mutes the game's audio while something else plays sound (an ad). This build has no audio output, so it is logged.</summary>
	public class SoundManager : AbstractGameManager
	{
		public void MuteAudio()
		{
			Debug.Log("SoundManager: audio muted");
		}

		public void UnmuteAudio()
		{
			Debug.Log("SoundManager: audio unmuted");
		}
	}
}
