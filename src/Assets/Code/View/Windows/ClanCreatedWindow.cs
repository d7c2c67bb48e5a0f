/*
 * Notice popup that puts the new clan's name after the "clanCreated" text.
 */
using Assets.Code.Model.Clans;

namespace Assets.Code.View.Windows
{
	public class ClanCreatedWindow : ClanNoticeWindow, ISetupable<ClanModel>
	{
		public void Setup(ClanModel clan)
		{
			Show("clanCreated", clan.Name);
		}
	}
}
