using Assets.Code.View.Windows;

namespace Assets.Code.StateMachines.GameStateMachine
{
	/// <summary>The main screen as it was before the new layout (LiveContent.Settings.UseNewMainscreen off).</summary>
	public class OldMainscreenWindowState : BaseMainscreenWindowState<OldMainscreenWindowState, OldMainscreenWindow>
	{
	}
}
