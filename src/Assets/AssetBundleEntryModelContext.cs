namespace Assets
{
	/// <summary>What picks an entry's variant: the asset bundle variant of the device's quality (null for the default one).</summary>
	public class AssetBundleEntryModelContext
	{
		public string Variant { get; }

		public AssetBundleEntryModelContext(string variant)
		{
			Variant = variant;
		}
	}
}
