/*
 * A size category for caught fish, copied from its proto: its id, its translation id and the
 * number of stars it stands for.
 */
using Assets.Code.Model.Proto.Content;

namespace Assets.Code.Model.Content
{
	public class FishSizeCategoryContentModel
	{
		public FishSizeCategoryContentModel(FishSizeCategoriesProto proto)
		{
			Id = proto.id;
			TranslationId = proto.translationId;
			StarsCount = proto.starsCount;
		}

		public string Id { get; private set; }

		public string TranslationId { get; private set; }

		public int StarsCount { get; private set; }
	}
}
