namespace Assets.Code
{
	/// <summary>The build's settings.</summary>
	public static class Config
	{
		/// <summary>False in this build, so the game lets the tester pick a server config first.</summary>
		public static readonly bool ProductionEnvironment = false;

		public const string VersionName = "1.0.0";

		public const string FeedbackEmailAddress = "feedback@example.com";

		public const string ZendeskHelpCenterUrl = "https://example.com/help";

		/// <summary>The store page of this application, where a newer version is installed from.</summary>
		public static string StoreUrl => "market://details?id=" + Game.Instance.NativeManager.ApplicationId;

		/// <summary>The index of the chosen config in the picker's list.</summary>
		public static int ConfigIndex { get; internal set; }
	}
}
