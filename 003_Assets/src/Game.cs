using System.Collections.Generic;
using Assets.Code.Managers;
using Assets.Code.Managers.Configs;
using Assets.Code.Managers.Network;
using Dallato;
using UnityEngine;

/// <summary>
/// The scene's root: creates the managers on its own object and tells them when the game starts
/// and when the content model arrives.
/// </summary>
public class Game : MonoBehaviour
{
	private readonly List<AbstractGameManager> managers = new List<AbstractGameManager>();
	private float creationTime;

	public static Game Instance { get; private set; }

	public float TimeSinceCreation => Time.realtimeSinceStartup - creationTime;

	public WindowManager WindowManager { get; private set; }
	public TimerManager TimerManager { get; private set; }
	public LockitManager LockitManager { get; private set; }
	public ConfigManager ConfigManager { get; private set; }
	public SplashScreenManager SplashScreenManager { get; private set; }
	public ConnectionManager ConnectionManager { get; private set; }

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
	}

	private T AddManager<T>() where T : AbstractGameManager
	{
		var manager = gameObject.AddComponent<T>();
		managers.Add(manager);
		manager.SetupWithGame(this);
		manager.OnCreated();
		return manager;
	}

	private void Start()
	{
		foreach (var manager in managers)
			manager.OnGameStarted();
	}

	private void Update()
	{
		DelegateHelper.ProcessQueue();
	}

	/// <summary>Tells the managers that the content model has arrived.</summary>
	public void OnContentModelAvailable()
	{
		foreach (var manager in managers)
			manager.SetupWithContentModel();
		foreach (var manager in managers)
			manager.OnGameModelAvailable();
	}

	/// <summary>Builds the game again from its root.</summary>
	public static void Restart(string reason)
	{
		Debug.Log("Game: restart (" + reason + ")");
		if (Instance != null)
			Destroy(Instance.gameObject);
		new GameObject("Game").AddComponent<Game>();
	}
}
