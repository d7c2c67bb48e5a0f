// Stand-in for the game server's fishing content: fisheries, their lures and fish, fish sizes, the minigame combo,
// duel chats, share messages and the fishing settings.
// Starting backpack (for the login part): fisheries "lake" (current) and "river"; lures "bass_lure" (equipped) and
// "pike_lure", both of "lake".
using System.Collections.Generic;
using System.Linq;
using Assets.Code.Model.Proto.Content;

namespace Server
{
	public static partial class Content
	{
		static partial void AddFishing(GameModelProto model)
		{
			model.fisheries.Add(new FisheryProto { id = "lake", defaultLureId = "bass_lure", translationId = "fishery_lake" });
			model.fisheries.Add(new FisheryProto { id = "river", defaultLureId = "trout_lure", translationId = "fishery_river" });
			model.fishes.AddRange(new[]
			{
				new FishProto { id = "bass", translationId = "fish_bass", lureId = "bass_lure", minWeight = 0.5f, maxWeight = 3f, hp = 600, maxPoints = 100 },
				new FishProto { id = "pike", translationId = "fish_pike", lureId = "pike_lure", minWeight = 2f, maxWeight = 8f, hp = 900, maxPoints = 200 },
				new FishProto { id = "trout", translationId = "fish_trout", lureId = "trout_lure", minWeight = 1f, maxWeight = 4f, hp = 700, maxPoints = 150 },
			});
			model.lures.AddRange(new[]
			{
				new LureProto { id = "bass_lure", translationId = "lure_bass", fishId = "bass", fisheryId = "lake", rarity = RarityEnumProto.COMMON },
				new LureProto { id = "pike_lure", translationId = "lure_pike", fishId = "pike", fisheryId = "lake", rarity = RarityEnumProto.RARE },
				new LureProto { id = "trout_lure", translationId = "lure_trout", fishId = "trout", fisheryId = "river", rarity = RarityEnumProto.COMMON },
			});
			foreach (var size in new[] { "small", "medium", "big" })
				model.fishSizeCategories.Add(new FishSizeCategoriesProto { id = size, translationId = "size_" + size, starsCount = model.fishSizeCategories.Count + 1 });
			model.minigameCombo = new MinigameComboProto { comboSize = 3, multiplierCenter = 0.5f, congratulationText = "minigame_congratulation" };
			model.minigameCombo.gratificationMessages.AddRange(new[] { "combo_good", "combo_great", "combo_awesome" });
			foreach (var chat in new[] { "hello", "good_luck", "well_played" })
				model.duelChats.Add(new DuelChatProto { id = chat, translationId = "chat_" + chat });
			model.shareMessages.Add(new ShareMessageProto { translationId = "share_catch" });
			var settings = model.settings ?? (model.settings = new SettingsProto());
			settings.restartFishingPrice = new PriceModelProto { defaultPrice = new SinglePriceModelProto { resourceType = ResourceTypeEnumProto.HARD_CURRENCY, amount = 5 } };
			settings.fishCaughtCountToLog = 10;
			settings.howToPlay = "hold";
			settings.reelTensionPanel = true;
		}

		static partial void TextsFishing(Dictionary<string, string> texts)
		{
			foreach (var pair in new[]
			{
				"fish_bass", "Bass", "fish_pike", "Pike", "fish_trout", "Trout", "lure_bass", "Bass lure", "lure_pike", "Pike lure",
				"lure_trout", "Trout lure", "fishery_lake", "Lake", "fishery_river", "River", "size_small", "Small", "size_medium", "Medium",
				"size_big", "Big", "minigame_congratulation", "Caught!", "combo_good", "Good!", "combo_great", "Great!", "combo_awesome", "Awesome!",
				"chat_hello", "Hello!", "chat_good_luck", "Good luck!", "chat_well_played", "Well played!",
				"shareScreenshotSubject", "My catch", "share_catch", "Look what I caught!",
			}.Chunk(2))
				texts[pair[0]] = pair[1];
		}
	}
}
