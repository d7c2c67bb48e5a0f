using If = Assets.Code.View.Windows.HowToPlayWindow;
using Assets.Code.Model.Content;

namespace Assets.Code.StateMachines.GameStateMachine
{
	public class HowToPlayWindowState : AdvancedWindowState<HowToPlayWindowState, If, If.Model>
	{
		/// <summary>
		/// Builds the window model fresh from live settings each time, so later changes to those
		/// settings show on the next open.
		/// </summary>
		protected override If.Model ConvertStateModelToWindowModel()
		{
			return new If.Model
			{
				HandType = LiveContent.Settings.HowToPlay,
				ReelTensionPanel = LiveContent.Settings.ReelTensionPanel
			};
		}
	}
}
