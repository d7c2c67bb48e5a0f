namespace Assets.Code
{
	/// <summary>The build's settings.</summary>
	public static class Config
	{
		/// <summary>False in this build, so the game lets the tester pick a server config first.</summary>
		public const bool ProductionEnvironment = false;

		/// <summary>The index of the chosen config in the picker's list.</summary>
		public static int ConfigIndex { get; internal set; }
	}
}
