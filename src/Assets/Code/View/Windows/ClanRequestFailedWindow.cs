/*
 * Notice that shows the clan's name after the "clanRequestFailed" text, with the reason on the
 * next line.
 */
namespace Assets.Code.View.Windows
{
	public class ClanRequestFailedWindow : ClanNoticeWindow, ISetupable<string, string>
	{
		/// <summary>The reason comes already translated.</summary>
		public void Setup(string clanName, string reason)
		{
			Show("clanRequestFailed", clanName + "\n" + reason);
		}
	}
}
