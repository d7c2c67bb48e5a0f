using Assets.Code.Model.Proto.Content;

namespace Assets.Code.Model.Content
{
	/// <summary>The settings of one quality level: the asset bundle variant its assets come in.</summary>
	public class QualityLevelContentModel
	{
		public QualityLevelContentModel(QualityLevelProto proto)
		{
			AssetBundleVariant = proto.assetBundleVariant;
		}

		public string AssetBundleVariant { get; }
	}
}
