using System.Collections.Generic;
using System.Linq;
using Assets.Code.Model.Proto.Content;

namespace Assets.Code.Model.Content
{
	/// <summary>A fishery of the content model: the lures whose fish live there and the lure a player starts with.</summary>
	public class FisheryContentModel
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

		public string TranslationId => LiveContent.GetFisheryProto(Id).translationId;

		/// <summary>The Unix time the fishery opens at; 0 when it is always open.</summary>
		public long OpenTime => LiveContent.GetFisheryProto(Id).openTime;

		public bool ChinaLocked => LiveContent.GetFisheryProto(Id).chinaLocked;
	}
}
