using Assets.Code.Enums;
using UnityEngine;

namespace Assets.Code.Utils
{
	/// <summary>Sound effects and the ambient volume. This build has no audio output, so they are only logged.</summary>
	public static class Sound
	{
		public static void PlaySoundEffect(SoundName sound, bool loop = false)
		{
			Debug.Log("Sound: play " + sound + (loop ? " (loop)" : ""));
		}

		public static void StopSoundEffect(SoundName sound)
		{
			Debug.Log("Sound: stop " + sound);
		}

		public static void AmbientVolumeChange(float volume)
		{
			Debug.Log("Sound: ambient volume " + volume);
		}
	}
}
