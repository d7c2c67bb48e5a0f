namespace Dallato
{
	/// <summary>The root of the UI; taps are ignored while any flow holds the input blocked.</summary>
	public class Root
	{
		private static readonly Root instance = new Root();
		private int blocks;

		public static Root GetInstance()
		{
			return instance;
		}

		public bool IsInputBlocked => blocks > 0;

		public void BlockInput()
		{
			blocks++;
		}

		public void UnlockInput()
		{
			if (blocks > 0)
				blocks--;
		}
	}
}
