/*
 * Builds the game's managers as components on one object and drives them through three phases:
 * creation in Awake, OnGameStarted in Start, and the content-model pass in
 * OnContentModelAvailable. Each phase walks the managers list in creation order, so a manager can
 * count on the ones above it having gone through the same step first. The game state machine sits
 * beside the managers rather than among them, and it is told of the start only after all of them.
 * Restart destroys the whole object, and OnDestroy builds a replacement with a fresh set of
 * managers and a fresh creation clock.
 */
using System.Collections.Generic;
using Assets.Code;
using Assets.Code.Gui;
using Assets.Code.Managers;
using Assets.Code.Managers.Analytics;
using Assets.Code.Managers.Configs;
using Assets.Code.Managers.Network;
using Assets.Code.StateMachines.GameStateMachine;
using Dallato;
using UnityEngine;

/// <summary>
/// The scene's root: creates the managers on its own object and tells them when the game starts
/// and when the content model arrives.
/// </summary>
public class Game : MonoBehaviour
{
	/// <summary>
	/// Filled by AddManager in the order Awake calls it; that order is the order every later phase
	/// visits the managers in.
	/// </summary>
	private readonly List<AbstractGameManager> managers = new List<AbstractGameManager>();
	/// <summary>
	/// Taken from realtimeSinceStartup, which Time.timeScale does not slow, so TimeSinceCreation is
	/// real time since this Game woke and starts again from zero after each rebuild.
	/// </summary>
	private float creationTime;
	private bool restartOnDestroy;

	/// <summary>
	/// Set in Awake, so it names the newest Game; a destroyed Game still held here compares equal
	/// to null through Unity's overloaded equality.
	/// </summary>
	public static Game Instance { get; private set; }

	/// <summary>The asset bundle variant of the device's quality level; null until the content model is there.</summary>
	public static string Context => LiveContent.IsInitialized ? LiveContent.GetQualityLevel(Instance.QualityManager.QualityLevel).AssetBundleVariant : null;

	public float TimeSinceCreation => Time.realtimeSinceStartup - creationTime;

	public WindowManager WindowManager { get; private set; }
	public TimerManager TimerManager { get; private set; }
	public LockitManager LockitManager { get; private set; }
	public ConfigManager ConfigManager { get; private set; }
	public SplashScreenManager SplashScreenManager { get; private set; }
	public ConnectionManager ConnectionManager { get; private set; }
	public AnalyticsManager AnalyticsManager { get; private set; }
	public NativeManager NativeManager { get; private set; }
	public ScreenshotManager ScreenshotManager { get; private set; }
	public AssetManager AssetManager { get; private set; }
	public ContentManager ContentManager { get; private set; }
	public PlayerPreferencesManager PlayerPreferencesManager { get; private set; }
	public AccountManager AccountManager { get; private set; }
	public FacebookManager FacebookManager { get; private set; }
	public ToastManager ToastManager { get; private set; }
	public KeyboardManager KeyboardManager { get; private set; }
	public SoundManager SoundManager { get; private set; }
	public LoggerManager LoggerManager { get; private set; }
	public DemoManager DemoManager { get; private set; }
	public PlayerManager PlayerManager { get; private set; }
	public LevelManager LevelManager { get; private set; }
	public FisheryManager FisheryManager { get; private set; }
	public AchievementManager AchievementManager { get; private set; }
	public FishCollectionManager FishCollectionManager { get; private set; }
	public QualityManager QualityManager { get; private set; }
	public FishingManager FishingManager { get; private set; }
	public FishManager FishManager { get; private set; }
	public GearManager GearManager { get; private set; }
	public EquipmentManager EquipmentManager { get; private set; }
	public LureManager LureManager { get; private set; }
	public BuffManager BuffManager { get; private set; }
	public DuelsManager DuelsManager { get; private set; }
	public DuelBoosterManager DuelBoosterManager { get; private set; }
	public ClanManager ClanManager { get; private set; }
	public CensorshipManager CensorshipManager { get; private set; }
	public ClanEventManager ClanEventManager { get; private set; }
	public ShortEventManager ShortEventManager { get; private set; }
	public EventManager EventManager { get; private set; }
	public WindowIntroductionManager WindowIntroductionManager { get; private set; }
	public ChallengesManager ChallengesManager { get; private set; }
	public ChampionshipManager ChampionshipManager { get; private set; }
	public ShopManager ShopManager { get; private set; }
	public PaymentManager PaymentManager { get; private set; }
	public LocalShopOffersManager LocalShopOffersManager { get; private set; }
	public OfferPackManager OfferPackManager { get; private set; }
	public FreeRewardManager FreeRewardManager { get; private set; }
	public RewardManager RewardManager { get; private set; }
	public RewardedAdsManager RewardedAdsManager { get; private set; }
	public TutorialManager TutorialManager { get; private set; }
	public QuestManager QuestManager { get; private set; }
	public MessagesManager MessagesManager { get; private set; }
	public LockFeatureManager LockFeatureManager { get; private set; }
	public NewContentManager NewContentManager { get; private set; }
	public RateUsManager RateUsManager { get; private set; }
	public RodoManager RodoManager { get; private set; }
	public ZendeskManager ZendeskManager { get; private set; }
	public ZenvalorManager ZenvalorManager { get; private set; }
	public GameStateMachine GameStateMachine { get; private set; }

	/// <summary>
	/// The order below is a dependency order. Each manager's SetupWithGame and OnCreated run inside
	/// AddManager before its own property and every property below it are assigned, so during
	/// OnCreated only managers created earlier can be reached through the Game. Moving a line can
	/// leave such a lookup null.
	/// </summary>
	private void Awake()
	{
		Instance = this;
		creationTime = Time.realtimeSinceStartup;
		WindowManager = AddManager<WindowManager>();
		TimerManager = AddManager<TimerManager>();
		LockitManager = AddManager<LockitManager>();
		ConfigManager = AddManager<ConfigManager>();
		SplashScreenManager = AddManager<SplashScreenManager>();
		ConnectionManager = AddManager<ConnectionManager>();
		AnalyticsManager = AddManager<AnalyticsManager>();
		NativeManager = AddManager<NativeManager>();
		ScreenshotManager = AddManager<ScreenshotManager>();
		AssetManager = AddManager<AssetManager>();
		ContentManager = AddManager<ContentManager>();
		PlayerPreferencesManager = AddManager<PlayerPreferencesManager>();
		AccountManager = AddManager<AccountManager>();
		FacebookManager = AddManager<FacebookManager>();
		ToastManager = AddManager<ToastManager>();
		KeyboardManager = AddManager<KeyboardManager>();
		SoundManager = AddManager<SoundManager>();
		LoggerManager = AddManager<LoggerManager>();
		DemoManager = AddManager<DemoManager>();
		PlayerManager = AddManager<PlayerManager>();
		LevelManager = AddManager<LevelManager>();
		FisheryManager = AddManager<FisheryManager>();
		AchievementManager = AddManager<AchievementManager>();
		FishCollectionManager = AddManager<FishCollectionManager>();
		QualityManager = AddManager<QualityManager>();
		FishingManager = AddManager<FishingManager>();
		FishManager = AddManager<FishManager>();
		GearManager = AddManager<GearManager>();
		EquipmentManager = AddManager<EquipmentManager>();
		LureManager = AddManager<LureManager>();
		BuffManager = AddManager<BuffManager>();
		DuelsManager = AddManager<DuelsManager>();
		DuelBoosterManager = AddManager<DuelBoosterManager>();
		ClanManager = AddManager<ClanManager>();
		CensorshipManager = AddManager<CensorshipManager>();
		ClanEventManager = AddManager<ClanEventManager>();
		ShortEventManager = AddManager<ShortEventManager>();
		EventManager = AddManager<EventManager>();
		WindowIntroductionManager = AddManager<WindowIntroductionManager>();
		ChallengesManager = AddManager<ChallengesManager>();
		ChampionshipManager = AddManager<ChampionshipManager>();
		ShopManager = AddManager<ShopManager>();
		PaymentManager = AddManager<PaymentManager>();
		LocalShopOffersManager = AddManager<LocalShopOffersManager>();
		OfferPackManager = AddManager<OfferPackManager>();
		FreeRewardManager = AddManager<FreeRewardManager>();
		RewardManager = AddManager<RewardManager>();
		RewardedAdsManager = AddManager<RewardedAdsManager>();
		TutorialManager = AddManager<TutorialManager>();
		QuestManager = AddManager<QuestManager>();
		MessagesManager = AddManager<MessagesManager>();
		LockFeatureManager = AddManager<LockFeatureManager>();
		NewContentManager = AddManager<NewContentManager>();
		RateUsManager = AddManager<RateUsManager>();
		RodoManager = AddManager<RodoManager>();
		ZendeskManager = AddManager<ZendeskManager>();
		ZenvalorManager = AddManager<ZenvalorManager>();
		// Added directly rather than through AddManager, so it is not in the managers list and
		// gets no SetupWithGame, OnCreated or content-model calls.
		GameStateMachine = gameObject.AddComponent<GameStateMachine>();
		// Done last because both objects must exist first; they share this object, so a restart
		// destroys them together.
		ConnectionManager.connectionLost += GameStateMachine.SignalConnectionLost;
	}

	/// <summary>
	/// Wires in a new manager in a fixed order: register it, give it its Game, call OnCreated, then
	/// return it for the caller to store.
	/// </summary>
	private T AddManager<T>() where T : AbstractGameManager
	{
		var manager = gameObject.AddComponent<T>();
		managers.Add(manager);
		manager.SetupWithGame(this);
		manager.OnCreated();
		return manager;
	}

	/// <summary>
	/// Unity calls Start after Awake and before the first Update. Every manager's OnGameStarted
	/// runs in creation order, and only then the state machine's, so the machine starts after all
	/// managers have started.
	/// </summary>
	private void Start()
	{
		foreach (var manager in managers)
			manager.OnGameStarted();
		GameStateMachine.OnGameStarted();
	}

	private void Update()
	{
		// Gives DelegateHelper's queue one turn per frame, from Update on the main thread.
		DelegateHelper.ProcessQueue();
	}

	/// <summary>Tells the managers that the content model has arrived.</summary>
	public void OnContentModelAvailable()
	{
		// There are two separate passes. Every manager runs SetupWithContentModel before any gets
		// OnGameModelAvailable, so in the second callback a manager can rely on all the others
		// being set up, including those created after it. A second call repeats both passes.
		foreach (var manager in managers)
			manager.SetupWithContentModel();
		foreach (var manager in managers)
			manager.OnGameModelAvailable();
	}

	/// <summary>Builds the game again from its root: the old one is destroyed at the end of the frame, and the new one is built then.</summary>
	public static void Restart(string reason)
	{
		Debug.Log("Game: restart (" + reason + ")");
		// With no live Game (none yet, or a destroyed Instance, which Unity's equality treats as
		// null), a new root is built at once, and AddComponent runs its Awake before returning.
		if (Instance == null)
		{
			new GameObject("Game").AddComponent<Game>();
			return;
		}
		// Destroy is deferred, so the rest of this frame still runs on the old Game. Two Restart
		// calls in one frame only set the flag twice, and OnDestroy builds one successor.
		Instance.restartOnDestroy = true;
		Destroy(Instance.gameObject);
	}

	private void OnDestroy()
	{
		// Only Restart leads to a rebuild; a Game destroyed any other way, such as by unloading
		// its scene, stays gone. The new object's Awake replaces Instance.
		if (restartOnDestroy)
			new GameObject("Game").AddComponent<Game>();
	}
}
