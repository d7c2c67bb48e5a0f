namespace Assets.Code.StateMachines.GameStateMachine
{
	/// <summary>The server login on the publisher's platforms; ProceedWithLoginState then waits for the publisher's own login.</summary>
	public class ZenvalorLoginState : LoginState
	{
	}
}
