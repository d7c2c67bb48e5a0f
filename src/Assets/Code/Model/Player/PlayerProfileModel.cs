/*
 * Holds a player's profile fields and raises update when they change. The constructor that takes
 * general info fills only those fields. Update is for the player's own data: it also sets
 * ZendeskTag, the caught-fish count and the VIP level, then notifies listeners.
 */
using System;
using Assets.Code.Model.Proto;

namespace Assets.Code.Model.Player
{
	/// <summary>A player's public data; the own profile also holds what only its owner sees.</summary>
	public class PlayerProfileModel
	{
		private int vipLevel;

		public event Action update;

		public PlayerProfileModel()
		{
		}

		public PlayerProfileModel(PlayerGeneralInfo info)
		{
			Setup(info);
		}

		public string Id { get; private set; }

		public string Name { get; private set; }

		public int Level { get; private set; }

		public string Country { get; private set; }

		public string FacebookUserId { get; private set; }

		public string ClanName { get; private set; }

		/// <summary>
		/// A null clan name and an empty one both count as no clan.
		/// </summary>
		public bool IsInClan => !string.IsNullOrEmpty(ClanName);

		public string ZendeskTag { get; private set; }

		public int CaughtFishAmount { get; private set; }

		public int GetVIPLevel()
		{
			return vipLevel;
		}

		private void Setup(PlayerGeneralInfo info)
		{
			Id = info.id;
			Name = info.name;
			Level = info.level;
			Country = info.country;
			FacebookUserId = info.facebookUserId;
			ClanName = info.clanName;
		}

		public void Update(PlayerInfo info)
		{
			// This reads info.generalInfo without a null check, so any caller must pass a message
			// that has it.
			Setup(info.generalInfo);
			ZendeskTag = info.zendeskTag;
			CaughtFishAmount = info.caughtFishAmount;
			vipLevel = info.vipLevel;
			NotifyChanged();
		}

		public void NotifyChanged()
		{
			// With no subscribers the event is null, so the null-conditional call does nothing.
			update?.Invoke();
		}
	}
}
