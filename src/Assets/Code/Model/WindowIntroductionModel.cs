namespace Assets.Code.Model
{
	/// <summary>A tutor's introduction to a window, shown the first times the window opens.</summary>
	public class WindowIntroductionModel
	{
		public WindowIntroductionModel(string id, AssetBundleEntryModel character, string translationId, int timesToShow)
		{
			Id = id;
			Character = character;
			TranslationId = translationId;
			TimesToShow = timesToShow;
		}

		public string Id { get; }
		public AssetBundleEntryModel Character { get; }
		public string TranslationId { get; }
		public int TimesToShow { get; }
	}
}
