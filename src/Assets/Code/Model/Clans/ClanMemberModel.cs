/*
 * A clan member: a profile built from the member's player info, plus the member's clan role.
 */
using Assets.Code.Model.Player;
using Assets.Code.Model.Proto;

namespace Assets.Code.Model.Clans
{
	public class ClanMemberModel
	{
		public PlayerProfileModel Profile { get; }
		public ClanRole Role { get; }

		public ClanMemberModel(ClanMemberInfo info)
		{
			Profile = new PlayerProfileModel(info.playerInfo);
			Role = info.role;
		}
	}
}
