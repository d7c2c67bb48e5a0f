/*
 * Notice that puts the clan's name after the "clanRequestConfirmed" text.
 */
namespace Assets.Code.View.Windows
{
	public class ClanRequestConfirmedWindow : ClanNoticeWindow, ISetupable<string>
	{
		public void Setup(string clanName)
		{
			Show("clanRequestConfirmed", clanName);
		}
	}
}
