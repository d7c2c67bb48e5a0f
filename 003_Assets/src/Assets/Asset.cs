using System;
using Assets.Code.Model;
using Assets.Code.Utils.Logging;
using UnityEngine;
using Object = UnityEngine.Object;

namespace Assets
{
	/// <summary>Loads assets from the asset bundles the asset manager holds, or from Resources.</summary>
	public static partial class Asset
	{
		public static void LoadAssetFromAssetBundle<T>(AssetBundleSingleEntryModel entry, Action<LoadDataResult<T>> onLoaded) where T : Object
		{
			var bundle = BundleOf(entry);
			if (!Game.Instance.AssetManager.LoadBundle(bundle))
			{
				onLoaded(new LoadDataResult<T>(false, null, entry.Path, "asset bundle " + bundle + " cannot be loaded"));
				return;
			}
			var asset = Resources.Load<T>(entry.Path);
			onLoaded(new LoadDataResult<T>(asset != null, asset, entry.Path, asset != null ? null : "no asset " + entry.Path));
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
			return slash < 0 ? path : path.Substring(0, slash);
		}
	}
}
