using System;
using System.Collections;
using System.Collections.Generic;
using System.Linq;
using UnityEngine;

namespace Assets.Code.Managers
{
	/// <summary>
	/// Loads the asset bundle manifest (the list of bundles the build ships, a text asset with one
	/// name a line; none means no bundles) and, once the game waits for assets, each bundle it
	/// lists, reporting the progress to the splash screen; the loading completes once the player's
	/// data has arrived too. Bundles are read from Resources.
	/// </summary>
	public class AssetManager : AbstractGameManager
	{
		private const string MANIFEST_PATH = "AssetBundleManifest";
		private const string BUNDLES_PATH = "AssetBundles/";
		private const string ADDITIONAL_CONTENT_KEY = "additionalContentAccepted";

		private readonly HashSet<string> loadedBundles = new HashSet<string>();
		private List<string> manifest;

		public event Action assetBundleManifestLoaded;

		/// <summary>Whether the player agreed to download the additional content; kept on the device.</summary>
		public bool AdditionalContentAccepted
		{
			get { return PlayerPrefs.GetInt(ADDITIONAL_CONTENT_KEY, 0) == 1; }
			set { PlayerPrefs.SetInt(ADDITIONAL_CONTENT_KEY, value ? 1 : 0); }
		}

		public override void OnGameStarted()
		{
			base.OnGameStarted();
			Game.GameStateMachine.initialized += LoadAssetBundles;
		}

		public void LoadAssetBundleManifest()
		{
			StartCoroutine(DoLoadAssetBundleManifest());
		}

		private IEnumerator DoLoadAssetBundleManifest()
		{
			yield return null;
			var asset = Resources.Load<TextAsset>(MANIFEST_PATH);
			manifest = asset == null ? new List<string>()
				: asset.text.Split('\n').Select(l => l.Trim()).Where(l => l.Length > 0).ToList();
			Debug.Log("AssetManager: manifest lists " + manifest.Count + " bundles");
			assetBundleManifestLoaded?.Invoke();
		}

		private void LoadAssetBundles()
		{
			StartCoroutine(DoLoadAssetBundles());
		}

		private IEnumerator DoLoadAssetBundles()
		{
			var bundles = manifest ?? new List<string>();
			for (int i = 0; i < bundles.Count; i++)
			{
				Game.SplashScreenManager.Progress = (float)i / bundles.Count;
				yield return null;
				if (!LoadBundle(bundles[i]))
					Debug.LogWarning("AssetManager: bundle " + bundles[i] + " not found");
			}
			while (!Game.PlayerManager.IsInitialized)
				yield return null;
			Game.SplashScreenManager.Progress = 1f;
		}

		/// <summary>Loads a bundle of the manifest unless it is loaded; false when it cannot be.</summary>
		public bool LoadBundle(string bundle)
		{
			if (!loadedBundles.Contains(bundle) && manifest != null && manifest.Contains(bundle) && Resources.Load<TextAsset>(BUNDLES_PATH + bundle) != null)
				loadedBundles.Add(bundle);
			return loadedBundles.Contains(bundle);
		}

		public void UnloadBundle(string bundle)
		{
			loadedBundles.Remove(bundle);
		}
	}
}
