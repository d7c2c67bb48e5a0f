/*
 * Resolves where an asset is loaded from. A proto supplies a default bundle and per-variant
 * bundles that share one asset name. GetFromContext picks the variant the context names and
 * otherwise falls back to the default. The static factories build single-location entries for a
 * bundle path or a country flag resource.
 */
using System.Collections.Generic;
using Assets.Code.Model.Proto.Content;

namespace Assets.Code.Model
{
	/// <summary>An asset with its variants: the default one and one per asset bundle variant.</summary>
	public class AssetBundleEntryModel
	{
		private const string FLAGS_PATH = "Flags/";

		private readonly Dictionary<string, AssetBundleSingleEntryModel> variants = new Dictionary<string, AssetBundleSingleEntryModel>();

		public AssetBundleSingleEntryModel DefaultModel { get; }

		private AssetBundleEntryModel(AssetBundleSingleEntryModel defaultModel)
		{
			DefaultModel = defaultModel;
		}

		public AssetBundleEntryModel(AssetBundleEntryProto proto) : this(FromBundle(proto.assetBundle, proto.assetName))
		{
			foreach (var variant in proto.variants)
				variants[variant.variant] = FromBundle(variant.assetBundle, proto.assetName);
		}

		private static AssetBundleSingleEntryModel FromBundle(string bundle, string asset)
		{
			// A null or empty bundle gives source None with the bare asset name. Otherwise the
			// path is "bundle/asset", so "ui" and "icon" give "ui/icon".
			return string.IsNullOrEmpty(bundle)
				? new AssetBundleSingleEntryModel(AssetBundleEntrySource.None, asset, null)
				: new AssetBundleSingleEntryModel(AssetBundleEntrySource.AssetBundle, bundle + "/" + asset, null);
		}

		public AssetBundleSingleEntryModel GetFromContext(AssetBundleEntryModelContext context)
		{
			AssetBundleSingleEntryModel model;
			// A null context, a null variant or an unknown variant all give DefaultModel.
			return context?.Variant != null && variants.TryGetValue(context.Variant, out model) ? model : DefaultModel;
		}

		public static AssetBundleEntryModel CreateFromAssetBundlePath(string path)
		{
			return new AssetBundleEntryModel(new AssetBundleSingleEntryModel(AssetBundleEntrySource.AssetBundle, path, null));
		}

		public static AssetBundleEntryModel GetFlagAssetBundleEntry(string country)
		{
			// Country "de" gives the resource path "Flags/de". A null or empty country gives
			// source None with no path.
			return new AssetBundleEntryModel(string.IsNullOrEmpty(country)
				? new AssetBundleSingleEntryModel(AssetBundleEntrySource.None, null, null)
				: new AssetBundleSingleEntryModel(AssetBundleEntrySource.Resource, null, FLAGS_PATH + country));
		}
	}
}
