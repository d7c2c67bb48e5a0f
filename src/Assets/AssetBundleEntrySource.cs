/*
 * Names where an asset bundle entry comes from: none, bundle or Resources.
 */
namespace Assets
{
	public enum AssetBundleEntrySource { None, AssetBundle, Resource }
}
