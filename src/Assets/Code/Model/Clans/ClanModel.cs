using System;
using System.Collections.Generic;
using System.Linq;
using Assets.Code.Model.Player;
using Assets.Code.Model.Proto;
using Assets.Code.Utils;
using Assets.Code.View.Elements.Mainscreen.Clans;

namespace Assets.Code.Model.Clans
{
	/// <summary>
	/// A clan as the server described it: only the overview for search results, the members, board,
	/// wall and chest too for a detailed one.
	/// </summary>
	public class ClanModel
	{
		public event Action update;

		public long Id { get; }
		public string Name { get; }
		public string Description { get; }
		public string AvatarId { get; }
		public string Country { get; }
		public TypeOfClan Type { get; }
		public int RequiredTrophies { get; }
		public int MembersCount { get; }
		public int Trophies { get; }
		public List<ClanMemberModel> Members { get; }
		/// <summary>The player's own membership; null when the player is not in this clan.</summary>
		public ClanMemberModel Me { get; }
		public List<ClanBoardMessageModel> BoardMessages { get; }
		/// <summary>Chat messages and card requests, oldest first.</summary>
		public List<ClanWallMessage> Wall { get; }
		public ClanChestModel Chest { get; }
		/// <summary>Applications waiting for an answer; sent only to the officers of the player's own clan.</summary>
		public List<ClanApplicationModel> Applications { get; }
		public bool ApplicationSent { get; private set; }
		private float nextDonationTime;

		public ClanModel(DetailedClanInfo info, PlayerProfileModel player, BackpackModel backpack)
		{
			var overall = info.overallInfo;
			Id = overall.id;
			Name = overall.name;
			Description = overall.description;
			AvatarId = overall.avatarId;
			Country = overall.country;
			Type = (TypeOfClan)overall.type;
			RequiredTrophies = overall.requiredTrophies;
			MembersCount = overall.membersCount;
			Trophies = overall.trophies;
			Members = info.members.Select(m => new ClanMemberModel(m)).ToList();
			Me = Members.FirstOrDefault(m => m.Profile.Id == player.Id);
			BoardMessages = info.boardMessages.Select(m => new ClanBoardMessageModel(m)).ToList();
			Wall = info.chats.Select(c => new ClanWallMessage(c.order, c.playerInfo, c.text, c.likes))
				.Concat(info.donateRequests.Select(r => new ClanCardRequestWallMessage(r, player, backpack)))
				.OrderBy(m => m.Order).ToList();
			if (info.chest != null)
				Chest = new ClanChestModel(info.chest);
			Applications = info.applications.Select(a => new ClanApplicationModel(a)).ToList();
			ApplicationSent = info.applicationSent;
		}

		/// <summary>Seconds until the player may ask the clan for a card again.</summary>
		public int TimeToNextDonation
		{
			get { return Math.Max(0, (int)(nextDonationTime - Timer.TimeFromStart)); }
			set { nextDonationTime = Timer.TimeFromStart + value; }
		}

		public void NotifyApplicationsSend()
		{
			ApplicationSent = true;
			update?.Invoke();
		}
	}
}
