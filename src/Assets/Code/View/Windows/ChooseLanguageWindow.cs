/*
 * Lists languages as hand-built button rows named by language code and showing the translation id;
 * the row for the current code starts toggled, and a click raises languageSelected.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using Assets.Code.Gui;
using UnityEngine;

namespace Assets.Code.View.Windows
{
	/// <summary>A row per language; the current one is toggled, tapping a row selects it.</summary>
	public class ChooseLanguageWindow : Window, ISetupable<ChooseLanguageWindow.Model>
	{
		public class Model
		{
			public List<LanguageContentModel> languages;
			public string currentLanguageCode;
		}

		[SerializeField] private GameObject languages;

		public event Action<LanguageContentModel> languageSelected;

		public void Setup(Model model)
		{
			Rows.Clear(languages);
			foreach (var language in model.languages)
			{
				var row = new GameObject(language.Code);
				row.transform.SetParent(languages.transform);
				row.AddComponent<LockitTextContent>().Text = language.TranslationId;
				var button = row.AddComponent<Button>();
				// Compared as code strings, so a null current code matches only a language whose
				// code is also null.
				button.SetToggled(language.Code == model.currentLanguageCode);
				button.clicked += b => languageSelected?.Invoke(language);
			}
		}
	}
}
