using System.Collections.Generic;
using System.Linq;
using Assets.Code.Model.Proto.Content;

namespace Assets.Code.Model.Content
{
	/// <summary>A fishery of the content model: the lures whose fish live there and the lure a player starts with.</summary>
	public partial class FisheryContentModel
	{
		private readonly string defaultLureId;

		public FisheryContentModel(FisheryProto proto)
		{
			Id = proto.id;
			defaultLureId = proto.defaultLureId;
		}

		public string Id { get; }

		public LureContentModel DefaultLure => LiveContent.GetLure(defaultLureId);

		public IEnumerable<LureContentModel> Lures => LiveContent.AllLures.Where(l => l.FisheryId == Id);
	}
}
