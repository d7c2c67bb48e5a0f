using Assets.Code.Model.Player;
using Assets.Code.Model.Proto;

namespace Assets.Code.Model
{
	/// <summary>A player's application to join the clan, waiting for an officer's answer.</summary>
	public class ClanApplicationModel
	{
		public long Id { get; }
		public PlayerProfileModel Player { get; }

		public ClanApplicationModel(ClanApplicationInfo info)
		{
			Id = info.id;
			Player = new PlayerProfileModel(info.playerInfo);
		}
	}
}
