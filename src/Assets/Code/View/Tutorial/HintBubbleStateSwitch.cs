using Assets.Code.Gui.StateSwitches;

namespace Assets.Code.View.Tutorial
{
	/// <summary>The side of a hint bubble its tail points from.</summary>
	public class HintBubbleStateSwitch : StateSwitch<HintBubbleStateSwitch.State>
	{
		public enum State { TOP, BOTTOM, LEFT, RIGHT, LEFT_TOP, RIGHT_TOP, LEFT_BOTTOM, RIGHT_BOTTOM }
	}
}
