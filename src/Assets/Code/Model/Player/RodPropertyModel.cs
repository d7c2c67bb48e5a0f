using Assets.Code.Model.Proto;
using Assets.Code.Model.Proto.Content;
using Dallato;

namespace Assets.Code.Model.Player
{
	/// <summary>A property drawn for a rod: its value within the content's range, redrawn for a price.</summary>
	public class RodPropertyModel
	{
		public RodPropertyModel(RodProperty proto)
		{
			Content = LiveContent.GetRodProperty(proto.id);
			RawValue = proto.value;
		}

		public RodPropertyProto Content { get; private set; }

		public string Id => Content.id;

		public string Name => Content.translationId.GetLockit();

		public float RawValue { get; internal set; }

		public int RedrawPrice => Content.redrawPrice;
	}
}
