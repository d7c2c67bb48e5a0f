/*
 * A fish of the content, copied from its proto; only the lure's id is kept, and the lure is looked
 * up in LiveContent each time Lure is read.
 */
using Assets.Code.Model.Proto.Content;

namespace Assets.Code.Model.Content.Fish
{
	public class FishContentModel
	{
		private readonly string lureId;

		public FishContentModel(FishProto proto)
		{
			Id = proto.id;
			TranslationId = proto.translationId;
			lureId = proto.lureId;
			IsBoss = proto.boss;
			// Weights, hit points and max points are copied exactly as the proto gives them.
			MinFishWeight = proto.minWeight;
			MaxFishWeight = proto.maxWeight;
			Hp = proto.hp;
			MaxPoints = proto.maxPoints;
		}

		public string Id { get; private set; }

		public string TranslationId { get; private set; }

		/// <summary>The lure that catches this fish; null when no lure does.</summary>
		public LureContentModel Lure => string.IsNullOrEmpty(lureId) ? null : LiveContent.GetLure(lureId);

		public bool IsBoss { get; private set; }

		public float MinFishWeight { get; private set; }

		public float MaxFishWeight { get; private set; }

		public float Hp { get; private set; }

		public int MaxPoints { get; private set; }
	}
}
