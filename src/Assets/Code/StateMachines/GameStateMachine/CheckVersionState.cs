/*
 * Base for states that check a reply of type T. CheckVersion passes the reply to OnVersionCurrent
 * when IsVersionCurrent accepts it, and otherwise switches to UpdateVersionPopupState.
 */
namespace Assets.Code.StateMachines.GameStateMachine
{
	public abstract class CheckVersionState<T> : GameState
	{
		protected abstract void OnVersionCurrent(T reply);
		protected abstract bool IsVersionCurrent(T reply);

		protected void CheckVersion(T reply)
		{
			if (IsVersionCurrent(reply))
			{
				OnVersionCurrent(reply);
			}
			else
			{
				ChangeState<UpdateVersionPopupState>();
			}
		}
	}
}
