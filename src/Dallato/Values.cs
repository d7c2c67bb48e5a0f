namespace Dallato
{
	/// <summary>Texts of values as the game shows them.</summary>
	public static class Values
	{
		public static string GetMultiplyText(int amount)
		{
			return "x" + amount;
		}
	}
}
