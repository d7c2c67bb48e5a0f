using Assets.Code.Model;
using UnityEngine;

namespace Assets.Code.Managers
{
	/// <summary>Counts on the device how many times each window introduction was shown, against the times content sets.</summary>
	public class WindowIntroductionManager : AbstractGameManager
	{
		/// <summary>The introduction with the times it is still to be shown; null when content has none.</summary>
		public WindowIntroductionModel GetChampionshipsIntroductionModel()
		{
			var model = LiveContent.ChampionshipsIntroduction;
			return model == null ? null : new WindowIntroductionModel(model.Id, model.Character, model.TranslationId, model.TimesToShow - PlayerPrefs.GetInt(Key(model)));
		}

		public void WindowIntroducted(WindowIntroductionModel model)
		{
			PlayerPrefs.SetInt(Key(model), PlayerPrefs.GetInt(Key(model)) + 1);
			PlayerPrefs.Save();
		}

		private static string Key(WindowIntroductionModel model)
		{
			return "window_introduction_" + model.Id;
		}
	}
}
