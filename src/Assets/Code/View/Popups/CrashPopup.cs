namespace Assets.Code.View.Popups
{
	/// <summary>The popup of a crash or of a required version update (ok goes to the store, cancel restarts).</summary>
	public class CrashPopup : OkCancelPopup
	{
		public enum State { CRASH, VERSION_UPDATE }

		public State Current { get; private set; }

		public void SetState(State state)
		{
			Current = state;
		}
	}
}
