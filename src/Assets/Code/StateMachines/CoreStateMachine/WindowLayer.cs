/*
 * Layers a window opens on; POPUP marks window states as popups.
 */
namespace Assets.Code.StateMachines.CoreStateMachine
{
	public enum WindowLayer { WINDOW, SPLASH, POPUP }
}
