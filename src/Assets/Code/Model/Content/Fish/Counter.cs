using System;

namespace Assets.Code.Model.Content.Fish
{
	/// <summary>Counts events up to a target; completes once when the target is reached.</summary>
	public class Counter
	{
		private readonly int target;
		private int count;

		public event Action counterCompletedEvent;

		public Counter(int target)
		{
			this.target = target;
		}

		public void Count()
		{
			if (++count == target)
				counterCompletedEvent?.Invoke();
		}
	}
}
