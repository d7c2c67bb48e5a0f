/*
 * Holds the content proto that Setup receives and serves parts of it as content models. Cached
 * builds a value on its first request and keeps it under its result type. Index uses Cached to
 * build an id-to-model dictionary for a whole proto list, and Find reads from it. Setup replaces
 * the proto and clears the cache, so later requests rebuild from the new one. Lookups that return
 * protos themselves are not cached. Every member but IsInitialized reads Model, so Setup must run
 * first.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using Assets.Code.Enums;
using Assets.Code.Model;
using Assets.Code.Model.Content;
using Assets.Code.Model.Content.Fish;
using Assets.Code.Model.Content.Setting;
using Assets.Code.Model.Proto.Content;

namespace Assets.Code
{
	/// <summary>
	/// The content model the server sends (fish, fisheries, settings, ...), as the game's content
	/// models. Each model is built from its proto the first time it is asked for.
	/// </summary>
	public static class LiveContent
	{
		/// <summary>
		/// Keyed by result type, so two accessors producing the same type would share one entry;
		/// each accessor here builds a distinct type.
		/// </summary>
		private static readonly Dictionary<Type, object> cache = new Dictionary<Type, object>();

		private static GameModelProto Model { get; set; }

		public static bool IsInitialized => Model != null;

		public static void Setup(GameModelProto model)
		{
			Model = model;
			// Without this, models built from the previous proto would keep being served after a
			// new one arrives.
			cache.Clear();
		}

		/// <summary>The value built once per content model, kept under its type.</summary>
		private static T Cached<T>(Func<T> build)
		{
			object value;
			if (!cache.TryGetValue(typeof(T), out value))
				cache[typeof(T)] = value = build();
			return (T)value;
		}

		private static Dictionary<string, T> Index<TProto, T>(IEnumerable<TProto> protos, Func<TProto, T> create, Func<TProto, string> id)
		{
			// Builds the models for every proto on the first request. ToDictionary throws if two
			// protos share an id, and a failed build is not cached, so the next call tries again.
			return Cached(() => protos.ToDictionary(id, create));
		}

		private static T Find<T>(Dictionary<string, T> index, string id) where T : class
		{
			T value;
			// The null check matters because Dictionary.TryGetValue throws on a null key; an
			// unknown id also gives null.
			return id != null && index.TryGetValue(id, out value) ? value : null;
		}

		public static SettingsContentModel Settings => Cached(() => new SettingsContentModel(Model.settings));

		public static ClanSettingsContentModel ClanSettings => Cached(() => new ClanSettingsContentModel(Model.clanSettings));

		public static List<ClanAvatarContentModel> AllClanAvatars => Cached(() => Model.clanAvatars.Select(p => new ClanAvatarContentModel(p)).ToList());

		public static List<CountryContentModel> AllCountries => Cached(() => Model.countries.Select(p => new CountryContentModel(p)).ToList());

		public static List<ShareMessageModel> AllShareMessages => Cached(() => Model.shareMessages.Select(p => new ShareMessageModel(p)).ToList());

		public static IEnumerable<FisheryContentModel> AllFisheries => Fisheries.Values;

		private static Dictionary<string, FisheryContentModel> Fisheries => Index(Model.fisheries, p => new FisheryContentModel(p), p => p.id);

		public static FisheryContentModel GetFishery(string id) => Find(Fisheries, id);

		public static FishContentModel GetFish(string id) => Find(Index(Model.fishes, p => new FishContentModel(p), p => p.id), id);

		public static LureContentModel GetLure(string id) => Find(Index(Model.lures, p => new LureContentModel(p), p => p.id), id);

		/// <summary>
		/// Goes through GetLure, so it yields the cached instances in proto order; it is lazy, so
		/// the list is read when enumerated.
		/// </summary>
		public static IEnumerable<LureContentModel> AllLures => Model.lures.Select(p => GetLure(p.id));

		public static FishSizeCategoryContentModel GetFishSizeCategory(string id) => Find(Index(Model.fishSizeCategories, p => new FishSizeCategoryContentModel(p), p => p.id), id);

		public static ChallengeContentModel GetChallenge(string id) => Find(Index(Model.challenges, p => new ChallengeContentModel(p), p => p.id), id);

		public static RewardedAdContentModel GetRewardedAd(string id) => Find(Index(Model.rewardedAds, RewardedAdContentModel.Create, p => p.id), id);

		public static QualityLevelContentModel GetQualityLevel(QualityLevel level)
		{
			// Keyed by the level cast from the proto's number; a level missing from the content
			// throws KeyNotFoundException instead of giving null.
			return Cached(() => Model.qualityLevels.ToDictionary(p => (QualityLevel)p.level, p => new QualityLevelContentModel(p)))[level];
		}

		/// <summary>
		/// These proto lookups are uncached: each call scans its list and returns null when no id
		/// matches.
		/// </summary>
		public static AchievementProto GetAchievement(string id) => Model.achievements.FirstOrDefault(p => p.id == id);

		public static ShopBundleProto GetShopBundle(string id) => Model.shopBundles.FirstOrDefault(p => p.id == id);

		public static OfferPackProto GetOfferPack(string id) => Model.offerPacks.FirstOrDefault(p => p.id == id);

		public static InboxMessageProto GetInboxMessage(string id) => Model.inboxMessages.FirstOrDefault(p => p.id == id);

		/// <summary>
		/// Null either when no icon has the id or when that icon's entry is null.
		/// </summary>
		public static AssetBundleEntryProto GetMainscreenIcon(string id) => Model.mainscreenIcons.FirstOrDefault(p => p.id == id)?.icon;

		/// <summary>The value of an A/B test option for this player, or the default when the option is not set.</summary>
		public static string GetAbOption(string key, string defaultValue)
		{
			// Example: with no option for the key, or one whose value is null, the default comes
			// back.
			return Model.abOptions.FirstOrDefault(o => o.key == key)?.value ?? defaultValue;
		}

		public static bool GetAbOption(string key, bool defaultValue)
		{
			bool value;
			// Passing null as the default picks the string overload. bool.TryParse ignores case,
			// so "TRUE" gives true, while "1", "yes" or a missing option give defaultValue.
			return bool.TryParse(GetAbOption(key, null), out value) ? value : defaultValue;
		}

		public static TimedBoosterContentModel GetTimedBooster(string id) => Find(Index(Model.timedBoosters, p => new TimedBoosterContentModel(p), p => p.id), id);

		public static BuffProto GetBuff(string id) => Model.buffs.FirstOrDefault(p => p.id == id);

		public static ClanEventProto GetClanEvent(string id) => Model.clanEvents.FirstOrDefault(p => p.id == id);

		/// <summary>The championships window's introduction as content sets it (how many times in all); null when it has none.</summary>
		public static WindowIntroductionModel ChampionshipsIntroduction
		{
			get
			{
				var settings = Model.settings;
				// Example: a championshipsIntroductionTimes of 0 gives null. A positive count
				// builds a new model on each get, because this value is not cached.
				return settings == null || settings.championshipsIntroductionTimes <= 0 ? null : new WindowIntroductionModel("championships",
					new AssetBundleEntryModel(settings.championshipsIntroductionCharacter), settings.championshipsIntroductionTextId, settings.championshipsIntroductionTimes);
			}
		}

		/// <summary>
		/// First throws InvalidOperationException for an unknown id, unlike GetFishery, which
		/// returns null.
		/// </summary>
		internal static FisheryProto GetFisheryProto(string id) => Model.fisheries.First(p => p.id == id);

		public static MinigameComboProto MinigameCombo => Model.minigameCombo;

		public static List<DuelChatItemContentModel> DuelChatItems => Cached(() => Model.duelChats.Select(p => new DuelChatItemContentModel(p)).ToList());

		public static RodProto GetRod(string id) => Model.rods.FirstOrDefault(p => p.id == id);

		public static RodPropertyProto GetRodProperty(string id) => Model.rodProperties.FirstOrDefault(p => p.id == id);

		public static ExtendedGearProto GetExtendedGear(string id) => Model.extendedGears.FirstOrDefault(p => p.id == id);

		public static ExtendedGearPerkProto GetExtendedGearPerk(string id) => Model.extendedGearPerks.FirstOrDefault(p => p.id == id);

		public static List<LanguageContentModel> AllLanguages => Cached(() => Model.languages.Select(p => new LanguageContentModel(p)).ToList());

		public static QualityAdaptContentModel QualityAdapt => Cached(() => new QualityAdaptContentModel(Model.qualityAdapt));

		public static LockFeatureContentModel GetLockFeature(string id) => Find(Index(Model.lockFeatures, p => new LockFeatureContentModel(p), p => p.id), id);

		/// <summary>
		/// Returns the proto's own list, so callers that change it change the content model.
		/// </summary>
		public static List<ShopCategoryProto> ShopCategories => Model.shopCategories;

		public static List<InAppPurchasePackProto> InAppPurchasePacks => Model.inAppPurchasePacks;
	}
}
