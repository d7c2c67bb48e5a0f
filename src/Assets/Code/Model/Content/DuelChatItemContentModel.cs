using Assets.Code.Model.Proto.Content;

namespace Assets.Code.Model.Content
{
	/// <summary>A ready-made chat line a player can send to the opponent during a duel.</summary>
	public class DuelChatItemContentModel
	{
		public DuelChatItemContentModel(DuelChatProto proto)
		{
			Id = proto.id;
			TranslationId = proto.translationId;
		}

		public string Id { get; private set; }

		public string TranslationId { get; private set; }
	}
}
