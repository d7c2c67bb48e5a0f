using Assets.Code.Model.Player;
using Assets.Code.Model.Proto;

namespace Assets.Code.Model
{
	/// <summary>A member's request for cards of a lure, which other members holding that lure can donate to.</summary>
	public class ClanCardRequestWallMessage : ClanWallMessage
	{
		public long RequestId { get; }
		public string LureId { get; }
		public int Donated { get; }
		public int Required { get; }
		public bool CanDonate { get; }

		public ClanCardRequestWallMessage(DonateRequestInfo info, PlayerProfileModel player, BackpackModel backpack)
			: base(info.order, info.playerInfo, null, info.likes)
		{
			RequestId = info.id;
			LureId = info.lureId;
			Donated = info.donated;
			Required = info.required;
			CanDonate = info.status == DonateRequestInfo.Status.OPEN && info.playerInfo.id != player.Id && backpack.GetLure(info.lureId) != null;
		}
	}
}
