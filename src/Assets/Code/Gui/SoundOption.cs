using System;
using Assets.Code.Enums;

namespace Assets.Code.Gui
{
	/// <summary>A sound a widget plays: its default, unless another one is set.</summary>
	[Serializable]
	public class SoundOption
	{
		public bool overrideDefault;
		public SoundName sound;

		public SoundName GetValue(SoundName defaultSound)
		{
			return overrideDefault ? sound : defaultSound;
		}
	}
}
