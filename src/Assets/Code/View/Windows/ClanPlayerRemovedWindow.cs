/*
 * Notice that puts the clan's name after the "clanPlayerRemoved" text.
 */
namespace Assets.Code.View.Windows
{
	public class ClanPlayerRemovedWindow : ClanNoticeWindow, ISetupable<string>
	{
		public void Setup(string clanName)
		{
			Show("clanPlayerRemoved", clanName);
		}
	}
}
