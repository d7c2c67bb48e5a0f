namespace Assets.Code.Gui.StateSwitches
{
	/// <summary>The locked or unlocked look of a feature's button.</summary>
	public class TutorialLockStateSwitch : ToggleStateSwitch
	{
		public bool Lock
		{
			get { return Current == State.ON; }
			set { Switch(value); }
		}
	}
}
