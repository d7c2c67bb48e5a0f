using Assets.Code.View.Windows;

namespace Assets.Code.StateMachines.GameStateMachine
{
	/// <summary>The main screen in the new layout (LiveContent.Settings.UseNewMainscreen on).</summary>
	public class NewMainscreenWindowState : BaseMainscreenWindowState<NewMainscreenWindowState, NewMainscreenWindow>
	{
	}
}
