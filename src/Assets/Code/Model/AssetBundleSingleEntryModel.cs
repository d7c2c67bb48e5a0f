namespace Assets.Code.Model
{
	/// <summary>One asset: its path in an asset bundle ("bundle/asset") or in Resources, or none.</summary>
	public class AssetBundleSingleEntryModel
	{
		public AssetBundleEntrySource Source { get; }
		public string Path { get; }
		public string ResourcePath { get; }

		public AssetBundleSingleEntryModel(AssetBundleEntrySource source, string path, string resourcePath)
		{
			Source = source;
			Path = path;
			ResourcePath = resourcePath;
		}

		public override string ToString()
		{
			return Source + ":" + (Source == AssetBundleEntrySource.Resource ? ResourcePath : Path);
		}
	}
}
