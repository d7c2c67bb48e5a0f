// The events' content: the weekly challenge (on a fish of the first fishery), the clan event, the reward places they share,
// the challenge's polling settings and the championships' introduction; and their texts.
using System.Collections.Generic;
using System.Linq;
using Assets.Code.Model.Proto.Content;

namespace Server
{
	public static partial class Content
	{
		private static GameModelProto model;

		/// <summary>The content model, built once for the world's look-ups.</summary>
		public static GameModelProto Model => model ?? (model = Build());

		public static FishProto ChallengeFish => Model.fishes.FirstOrDefault(f => f.id == Model.challenges[0].fishId);

		/// <summary>The reward places: first place, last place, soft currency, hard currency.</summary>
		public static readonly int[][] Places = { new[] { 1, 1, 0, 100 }, new[] { 2, 3, 0, 50 }, new[] { 4, 100, 500, 0 } };

		public static RewardProto Reward(int[] place) => new RewardProto { softCurrency = place[2], hardCurrency = place[3] };

		public static RewardProto RewardFor(int place) => Places.Where(a => place >= a[0] && place <= a[1]).Select(Reward).FirstOrDefault();

		static partial void AddEvents(GameModelProto model)
		{
			var fishery = model.fisheries.FirstOrDefault()?.id;
			var fish = model.fishes.FirstOrDefault(f => model.lures.Any(l => l.id == f.lureId && l.fisheryId == fishery));
			var challenge = new ChallengeProto { id = "weekly", nameId = "challenge_weekly", fisheryId = fishery, fishId = fish?.id, bundleId = "challenge_bundle" };
			challenge.rewards.AddRange(Places.Select(a => new ChallengeRewardProto { minPlace = a[0], maxPlace = a[1], reward = Reward(a) }));
			model.challenges.Add(challenge);
			var league = new ClanEventLeagueProto { id = World.Leagues[0] };
			league.places.AddRange(Places.Select(a => new ClanEventRankingPlaceProto { minPlace = a[0], maxPlace = a[1], reward = Reward(a) }));
			model.clanEvents.Add(new ClanEventProto { id = "clan_cup", nameId = "event_clan_cup", leagues = { league } });
			var settings = model.settings ?? (model.settings = new SettingsProto());
			settings.challengeNormalRequestInterval = 10000;
			settings.challengeLiveRequestInterval = 2000;
			settings.challengeLiveTimeoutSeconds = 60;
			settings.challengeMinPositionToGetNotification = 3;
			settings.championshipsIntroductionTimes = 1;
			settings.championshipsIntroductionTextId = "championships_intro";
			settings.championshipsIntroductionCharacter = new AssetBundleEntryProto { assetBundle = "tutor", assetName = "fisherman" };
		}

		static partial void TextsEvents(Dictionary<string, string> texts)
		{
			texts["challenge_weekly"] = "Weekly challenge";
			texts["league_bronze"] = "Bronze league";
			texts["league_silver"] = "Silver league";
			texts["league_gold"] = "Gold league";
			texts["championships_intro"] = "Catch the championship's fish to climb the leagues!";
			texts["event_spring_catch"] = "Spring catch";
			texts["event_night_fishing"] = "Night fishing";
			texts["event_clan_cup"] = "Clan cup";
			texts["goal_catch"] = "Catch fish";
			texts["goal_catch_more"] = "Catch more fish";
			texts["goal_clan_catch"] = "Catch fish with your clan";
		}
	}
}
