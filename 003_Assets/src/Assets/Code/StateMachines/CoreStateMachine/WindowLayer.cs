namespace Assets.Code.StateMachines.CoreStateMachine
{
	public enum WindowLayer { WINDOW, POPUP, SPLASH }
}
