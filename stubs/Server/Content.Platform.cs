// The platform part of the content: the rate-us reward, the reminder times, and the texts of support mail, rating,
// reminders and the publisher's notices.
using System.Collections.Generic;
using Assets.Code.Model.Proto.Content;

namespace Server
{
	public static partial class Content
	{
		static partial void AddPlatform(GameModelProto model)
		{
			model.settings.rateUsReward = new RewardProto { hardCurrency = 5 };
			model.settings.championshipAlmostFinishedTimeoutSeconds = 300;
			model.settings.timedBoosterNotificationTime = 3600;
		}

		static partial void TextsPlatform(Dictionary<string, string> texts)
		{
			texts["feedback_email_subject"] = "Feedback";
			texts["crash_feedback_email_subject"] = "Crash report";
			texts["feedback_email_body"] = "\n\nPlayer {0} ({1}), {2} {3}, {4}, version {5}";
			texts["crash_feedback_email_body"] = "What happened before the crash?\n\nPlayer {0} ({1}), {2} {3}, {4}, version {5}";
			texts["rateUsTitle"] = "Do you like the game?";
			texts["rateUsDescription"] = "Rate the game and get pearls {0}!";
			texts["healthy_play_notice"] = "Play in moderation: too much gaming harms your health.";
			texts["ZenvalorAccountAlreadyLinked"] = "This game account is already linked to another account.";
			foreach (var (id, title, text) in new[]
			{
				("freeBooster", "Free booster", "Your free booster is ready."),
				("timedBooster", "{booster_name} open", "Your {booster_name} is ready to claim."),
				("timedBoosterStart", "{booster_name} waiting", "Start opening your {booster_name}."),
				("duelBooster", "Duel booster", "Your duel booster is ready."),
				("championshipAlmostFinished", "Championship", "The championship ends soon!"),
				("championshipFinished", "Championship over", "See where you placed."),
				("challengeFinished", "Challenge over", "Claim your challenge reward."),
			})
			{
				texts[id + "NotificationTitle"] = title;
				texts[id + "NotificationDescription"] = text;
			}
			foreach (var (id, title, text) in new[]
			{
				("requestDonationAvailable", "Clan cards", "You can ask your clan for cards again."),
				("requestDonationReminder", "Clan cards", "Don't forget to ask your clan for cards."),
				("clanChestAvailable", "Clan chest", "Your clan chest can be opened."),
			})
			{
				texts[id + "NotificationTitleId"] = title;
				texts[id + "NotificationDescriptionId"] = text;
			}
		}
	}
}
