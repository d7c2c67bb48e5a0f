/*
 * Notice that names the donated lure id, then adds one line per giver with name and amount, such
 * as "\nName 3".
 */
using System.Linq;
using Assets.Code.Model.Messages;

namespace Assets.Code.View.Windows
{
	public class ClanDonationSummaryWindow : ClanNoticeWindow, ISetupable<ClanDonationsFinishedMessage>
	{
		public void Setup(ClanDonationsFinishedMessage message)
		{
			Show("clanDonationsFinished", message.LureId + string.Concat(message.Givers.Select(g => "\n" + g.playerInfo.name + " " + g.amount)));
		}
	}
}
