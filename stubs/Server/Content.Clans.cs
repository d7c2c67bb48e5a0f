using System.Collections.Generic;
using Assets.Code.Model.Proto.Content;

namespace Server
{
	public static partial class Content
	{
		static partial void AddClans(GameModelProto model)
		{
			model.clanSettings = new ClanSettingsProto { cardRequestReminderTime = 600, maxMembers = World.ClanMaxMembers, requiredTrophiesStep = 100 };
			foreach (var id in new[] { "avatar_pike", "avatar_anchor", "avatar_crown" })
				model.clanAvatars.Add(new ClanAvatarProto { id = id });
		}

		static partial void TextsClans(Dictionary<string, string> texts)
		{
			texts["clanSearchFilters"] = "Filters:";
			texts["clanSearchEmpty"] = "No clan found";
			texts["clanApplicationSent"] = "Application sent";
			texts["clanBoardMessageConfirm"] = "Post this message on the board?";
			texts["clanBoardMessageFailed"] = "The message could not be posted";
			texts["clanCreated"] = "Clan created:";
			texts["clanQuitQuestion"] = "Leave the clan?";
			texts["clanRequestConfirmed"] = "Application sent to";
			texts["clanRequestFailed"] = "Could not join";
			texts["clanPlayerRemoved"] = "You were removed from";
			texts["clanDonationsFinished"] = "Your card request is complete:";
			texts["clanInvitationMessage"] = "{PLAYER} invites you to {CLAN}";
			texts["errorClanDoesntExist"] = "This clan is gone";
			texts["messageCensored"] = "Please choose other words";
			texts["createClanNameTaken"] = "This clan name is taken";
			texts["createClanInvalidName"] = "This clan name is not allowed";
			texts["applyToClanNotEnoughTrophies"] = "You do not have enough trophies";
			texts["applyToClanClanClosed"] = "The clan is closed";
			texts["applyToClanClanNotFound"] = "This clan is gone";
		}
	}
}
