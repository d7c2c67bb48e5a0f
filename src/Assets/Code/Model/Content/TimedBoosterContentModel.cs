/*
 * Holds a timed booster's id and its translation id, both copied from the proto at construction.
 */
using Assets.Code.Model.Proto.Content;

namespace Assets.Code.Model.Content
{
	public class TimedBoosterContentModel
	{
		public TimedBoosterContentModel(TimedBoosterProto proto)
		{
			Id = proto.id;
			TranslationId = proto.translationId;
		}

		public string Id { get; private set; }

		public string TranslationId { get; private set; }
	}
}
