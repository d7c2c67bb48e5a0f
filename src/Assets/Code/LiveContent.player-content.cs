using System.Collections.Generic;
using System.Linq;
using Assets.Code.Model.Content;

namespace Assets.Code
{
	public static partial class LiveContent
	{
		public static List<LanguageContentModel> AllLanguages => Cached(() => Model.languages.Select(p => new LanguageContentModel(p)).ToList());

		public static QualityAdaptContentModel QualityAdapt => Cached(() => new QualityAdaptContentModel(Model.qualityAdapt));

		public static LockFeatureContentModel GetLockFeature(string id) => Find(Index(Model.lockFeatures, p => new LockFeatureContentModel(p), p => p.id), id);
	}
}
