// The duels' part of the content model (timed boosters, buffs, the duel booster's settings) and the texts of the duel windows.
using System.Collections.Generic;
using Assets.Code.Model.Proto.Content;

namespace Server
{
	public static partial class Content
	{
		static partial void AddDuels(GameModelProto model)
		{
			model.timedBoosters.Add(new TimedBoosterProto { id = "wooden_chest", translationId = "timed_booster_wooden_chest" });
			model.timedBoosters.Add(new TimedBoosterProto { id = "silver_chest", translationId = "timed_booster_silver_chest" });
			model.buffs.Add(new BuffProto { id = "luck", order = 1, translationId = "buff_luck" });
			model.buffs.Add(new BuffProto { id = "duel_time", order = 2, duel = true, translationId = "buff_duel_time" });
			model.settings ??= new SettingsProto();
			model.settings.duelBoosterId = World.DuelBoosterId;
			model.settings.duelBoosterRequiredAnchors = World.RequiredAnchors;
		}

		static partial void TextsDuels(Dictionary<string, string> texts)
		{
			foreach (var (id, text) in new[]
			{
				("timed_booster_wooden_chest", "Wooden chest"), ("timed_booster_silver_chest", "Silver chest"), ("timed_booster_open", "Open!"),
				("timed_booster_start", "Tap to start"), ("buff_luck", "Luck"), ("buff_duel_time", "Extra duel time"),
				("duel_searching_for_opponent", "Searching for an opponent..."), ("duel_opponent_found", "Your opponent: {0}"),
				("duel_fish_in_championship", "(championship fish)"), ("duel_fish_perk", "(perk)"), ("duel_opponent", "{0}, level {1}"),
				("duel_won", "You beat {0}!"), ("duel_lost", "{0} won the duel"), ("duel_interrupted", "The duel was interrupted."),
				("booster_cards_left", "{0} cards: tap to reveal"), ("booster_card_upgraded", "upgraded"),
			})
				texts[id] = text;
		}
	}
}
