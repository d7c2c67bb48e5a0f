using System.Collections.Generic;
using Assets.Code.Enums;
using Assets.Code.Model.Proto;

namespace Assets.Code.Model.Messages
{
	/// <summary>The player's card request is complete: who gave how many cards of the lure.</summary>
	public class ClanDonationsFinishedMessage : AsynchronousMessage
	{
		public string LureId { get; }
		public List<DonationGiverInfo> Givers { get; }

		public ClanDonationsFinishedMessage(ClanDonationGrantedMessage message)
		{
			LureId = message.lureId;
			Givers = message.givers;
		}

		public AsynchronousMessageType Type => AsynchronousMessageType.CLAN_DONATION_FINISHED;
	}
}
