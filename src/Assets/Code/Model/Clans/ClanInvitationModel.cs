/*
 * An invitation to join a clan: both ids are read from the proto, while the clan model, the
 * inviting player's profile, the in-clan flag and the message are supplied by the caller.
 */
using Assets.Code.Model.Player;
using Assets.Code.Model.Proto;

namespace Assets.Code.Model.Clans
{
	public class ClanInvitationModel
	{
		public long ClanId { get; }
		public string InvitingPlayerId { get; }
		public ClanModel ClanModel { get; }
		public PlayerProfileModel InvitingPlayer { get; }
		/// <summary>The player is already in a clan, so the invitation cannot be accepted.</summary>
		public bool IsInClan { get; }
		public string Message { get; }

		public ClanInvitationModel(ClanInvitationInfo info, ClanModel clan, PlayerProfileModel invitingPlayer, bool isInClan, string message)
		{
			// The id is read through clanInfo.overallInfo, so the proto must carry that nested
			// info.
			ClanId = info.clanInfo.overallInfo.id;
			InvitingPlayerId = info.invitingPlayerInfo.id;
			ClanModel = clan;
			InvitingPlayer = invitingPlayer;
			IsInClan = isInClan;
			Message = message;
		}
	}
}
