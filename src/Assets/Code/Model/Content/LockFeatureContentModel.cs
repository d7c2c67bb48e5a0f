using Assets.Code.Model.Proto.Content;

namespace Assets.Code.Model.Content
{
	/// <summary>A feature that unlocks at a player level; the hint is a lockit id whose {0} is that level.</summary>
	public class LockFeatureContentModel
	{
		public LockFeatureContentModel(LockFeatureProto proto)
		{
			Id = proto.id;
			UnlockLevel = proto.unlockLevel;
			Hint = proto.hint;
		}

		public string Id { get; private set; }

		public int UnlockLevel { get; private set; }

		public string Hint { get; private set; }
	}
}
