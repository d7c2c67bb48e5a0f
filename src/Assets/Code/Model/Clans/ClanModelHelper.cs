using Assets.Code.Model.Proto;

namespace Assets.Code.Model.Clans
{
	/// <summary>Role ladder: members are promoted up to co-leader; the leader is neither promoted nor demoted.</summary>
	public static class ClanModelHelper
	{
		public static bool HasHigherRole(this ClanRole role)
		{
			return role < ClanRole.COLEADER;
		}

		public static ClanRole GetHigherRole(this ClanRole role)
		{
			return role + 1;
		}

		public static bool HasLowerRole(this ClanRole role)
		{
			return role > ClanRole.MEMBER && role < ClanRole.LEADER;
		}

		public static ClanRole GetLowerRole(this ClanRole role)
		{
			return role - 1;
		}

		/// <summary>The leader promotes anyone below co-leader; a co-leader only members.</summary>
		public static bool CanPromote(this ClanRole my, ClanRole role)
		{
			return my == ClanRole.LEADER || my == ClanRole.COLEADER && role == ClanRole.MEMBER;
		}

		/// <summary>Also whether my role may remove a member of that role.</summary>
		public static bool CanDemote(this ClanRole my, ClanRole role)
		{
			return my >= ClanRole.COLEADER && role < my;
		}

		public static string GetTranslation(this ApplyToClanResult result)
		{
			return Utils.Lockit.GetLockit("applyToClan" + result);
		}
	}
}
