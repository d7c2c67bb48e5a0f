namespace Assets.Code.Model
{
	/// <summary>The data of a link that opened the app.</summary>
	public class AppLinkDataModel
	{
		public bool IsInitialized { get; set; }

		public string Url { get; set; }

		public string TargetUrl { get; set; }

		public string Referral { get; set; }
	}
}
