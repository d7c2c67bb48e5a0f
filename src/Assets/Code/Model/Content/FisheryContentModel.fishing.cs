namespace Assets.Code.Model.Content
{
	public partial class FisheryContentModel
	{
		public string TranslationId => LiveContent.GetFisheryProto(Id).translationId;

		/// <summary>The Unix time the fishery opens at; 0 when it is always open.</summary>
		public long OpenTime => LiveContent.GetFisheryProto(Id).openTime;

		public bool ChinaLocked => LiveContent.GetFisheryProto(Id).chinaLocked;
	}
}
