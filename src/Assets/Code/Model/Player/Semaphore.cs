using System;

namespace Assets.Code.Model.Player
{
	/// <summary>Counts down events that are awaited, in any order; released when all have come.</summary>
	public class Semaphore
	{
		private int count;
		private Action released;

		public Semaphore(int count)
		{
			this.count = count;
		}

		public bool IsReleased => count <= 0;

		public void OnRelease(Action action)
		{
			OnRelease(false, action);
		}

		/// <summary>The action runs on release; when the semaphore is released already, at once if invokeIfReleased.</summary>
		public void OnRelease(bool invokeIfReleased, Action action)
		{
			if (IsReleased)
			{
				if (invokeIfReleased)
					action();
				return;
			}
			released += action;
		}

		public void Decreament()
		{
			if (IsReleased)
				return;
			count--;
			if (IsReleased)
			{
				var action = released;
				released = null;
				action?.Invoke();
			}
		}
	}
}
