/*
 * A lure of the content, copied from its proto; only the fish's id is kept, and the fish is looked
 * up in LiveContent each time Fish is read.
 */
using Assets.Code.Model.Content.Fish;
using Assets.Code.Model.Content.Item.Lure;
using Assets.Code.Model.Proto.Content;

namespace Assets.Code.Model.Content
{
	public class LureContentModel
	{
		private readonly string fishId;

		public LureContentModel(LureProto proto)
		{
			Id = proto.id;
			TranslationId = proto.translationId;
			fishId = proto.fishId;
			// FisheryContentModel.Lures picks the lures of a fishery by this id.
			FisheryId = proto.fisheryId;
			// The proto value is cast straight across; e.g. a rarity of 2 becomes EPIC.
			Rarity = (LureRarity)proto.rarity;
		}

		public string Id { get; private set; }

		public string TranslationId { get; private set; }

		/// <summary>The fish this lure catches; null when it catches none.</summary>
		public FishContentModel Fish => string.IsNullOrEmpty(fishId) ? null : LiveContent.GetFish(fishId);

		public string FisheryId { get; private set; }

		public LureRarity Rarity { get; private set; }
	}
}
