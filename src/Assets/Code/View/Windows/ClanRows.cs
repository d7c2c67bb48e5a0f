/*
 * Builds the member list the clan windows share, adding action buttons according to the viewer's
 * role compared with each member's role.
 */
using Assets.Code.Model.Clans;
using Dallato;
using UnityEngine;

namespace Assets.Code.View.Windows
{
	/// <summary>The member list the clan windows share.</summary>
	public static class ClanRows
	{
		/// <summary>A row per member; the role ladder decides which of my actions each member offers.</summary>
		public static void SetupMembers(GameObject list, ClanModel clan, OrderedDelegate<ClanMemberModel> profile,
			OrderedDelegate<ClanMemberModel> promote, OrderedDelegate<ClanMemberModel> demote, OrderedDelegate<ClanMemberModel> discard)
		{
			Rows.Clear(list);
			var me = clan.Me;
			foreach (var member in clan.Members)
			{
				// Every row has a profile button, keyed by the member's profile id.
				var row = Rows.Add(list, member.Profile.Id, member.Profile.Name + " " + member.Role);
				Rows.AddButton(row, "profile").clicked += b => profile.Invoke(member);
				// A viewer outside the clan, and the viewer's own row, get only the profile
				// button.
				if (me == null || member == me)
					continue;
				// Promote needs a higher role to exist above the member's role and the viewer's
				// role to allow promoting from it.
				if (member.Role.HasHigherRole() && me.Role.CanPromote(member.Role))
					Rows.AddButton(row, "promote").clicked += b => promote.Invoke(member);
				if (member.Role.HasLowerRole() && me.Role.CanDemote(member.Role))
					Rows.AddButton(row, "demote").clicked += b => demote.Invoke(member);
				// Discard needs only the right to demote that role. It can therefore show on a
				// member at the lowest role, where the demote button does not.
				if (me.Role.CanDemote(member.Role))
					Rows.AddButton(row, "discard").clicked += b => discard.Invoke(member);
			}
		}
	}
}
