/*
 * Loads assets either straight from Resources, synchronously, or behind a bundle check. For the
 * bundle check, the bundle name is the entry path up to its last slash, and Resources.Load runs
 * only if the asset manager's LoadBundle reports that bundle loaded. Both ways report through the
 * callback a LoadDataResult holding the success flag, the asset, the path and, on failure, an
 * error text. The bundle way runs as a coroutine on the asset manager and yields one frame first,
 * so its callback never comes within the same call.
 */
using System;
using System.Collections;
using Assets.Code.Model;
using Assets.Code.Utils.Logging;
using UnityEngine;
using Object = UnityEngine.Object;

namespace Assets
{
	/// <summary>Loads assets from the asset bundles the asset manager holds, or from Resources.</summary>
	public static class Asset
	{
		public static void LoadAssetFromAssetBundle<T>(AssetBundleSingleEntryModel entry, Action<LoadDataResult<T>> onLoaded) where T : Object
		{
			Game.Instance.AssetManager.StartCoroutine(LoadFromAssetBundle(entry, onLoaded));
		}

		/// <summary>Like the engine's asynchronous bundle loading, the result comes a frame later.</summary>
		private static IEnumerator LoadFromAssetBundle<T>(AssetBundleSingleEntryModel entry, Action<LoadDataResult<T>> onLoaded) where T : Object
		{
			yield return null;
			var bundle = BundleOf(entry);
			var asset = Game.Instance.AssetManager.LoadBundle(bundle) ? Resources.Load<T>(entry.Path) : null;
			onLoaded(new LoadDataResult<T>(asset != null, asset, entry.Path, asset != null ? null : "no asset " + entry.Path + " in bundle " + bundle));
		}

		public static void LoadAssetFromResources<T>(string path, Action<LoadDataResult<T>> onLoaded) where T : Object
		{
			var asset = Resources.Load<T>(path);
			onLoaded(new LoadDataResult<T>(asset != null, asset, path, asset != null ? null : "no resource " + path));
		}

		public static void UnloadAssetBundle(AssetBundleSingleEntryModel entry)
		{
			Game.Instance.AssetManager.UnloadBundle(BundleOf(entry));
		}

		private static string BundleOf(AssetBundleSingleEntryModel entry)
		{
			var path = entry.Path ?? "";
			int slash = path.LastIndexOf('/');
			// Example: "fish/trout/model" gives bundle "fish/trout"; a path without a slash is its
			// own bundle name, and a null path gives an empty name.
			return slash < 0 ? path : path.Substring(0, slash);
		}
	}
}
