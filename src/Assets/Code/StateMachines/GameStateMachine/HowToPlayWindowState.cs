/*
 * Fills the how-to-play window model from live settings on each conversion: the hand type from
 * HowToPlay and the reel tension panel setting.
 */
using Assets.Code.View.Windows;
using Assets.Code.Model.Content;

namespace Assets.Code.StateMachines.GameStateMachine
{
	public class HowToPlayWindowState : AdvancedWindowState<HowToPlayWindowState, HowToPlayWindow, HowToPlayWindow.Model>
	{
		protected override HowToPlayWindow.Model ConvertStateModelToWindowModel()
		{
			return new HowToPlayWindow.Model
			{
				HandType = LiveContent.Settings.HowToPlay,
				ReelTensionPanel = LiveContent.Settings.ReelTensionPanel
			};
		}
	}
}
