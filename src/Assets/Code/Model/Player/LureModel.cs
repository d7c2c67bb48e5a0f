/*
 * Wraps a lure the player owns. Only the id and the cap state are stored; content, fish, fishery
 * and rarity are looked up by id on each read.
 */
using Assets.Code.Model.Content;
using Assets.Code.Model.Content.Fish;
using Assets.Code.Model.Content.Item.Lure;
using Assets.Code.Model.Proto;

namespace Assets.Code.Model.Player
{
	/// <summary>A lure the player owns, over its content.</summary>
	public class LureModel
	{
		public LureModel(Lure proto)
		{
			Update(proto);
		}

		public string Id { get; private set; }

		public LureContentModel Content => LiveContent.GetLure(Id);

		public FishContentModel Fish => Content.Fish;

		public FisheryContentModel Fishery => LiveContent.GetFishery(Content.FisheryId);

		public LureRarity Rarity => Content.Rarity;

		public LureLimitModel Limit { get; } = new LureLimitModel();

		/// <summary>
		/// Limit stays the same instance across updates, so whoever holds it sees the new cap.
		/// </summary>
		public void Update(Lure proto)
		{
			Id = proto.id;
			Limit.Update(proto.cap);
		}
	}
}
