/*
 * Lists countries as hand-built button rows with translated names; the current one starts toggled,
 * and a click raises countryChoosen with that country.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using Assets.Code.Gui;
using Assets.Code.Model.Content;
using UnityEngine;

namespace Assets.Code.View.Windows
{
	/// <summary>A row per country; the current one is toggled, tapping a row chooses it.</summary>
	public class ChooseCountryWindow : Window, ISetupable<ChooseCountryWindow.Model>
	{
		public class Model
		{
			public List<CountryContentModel> allCountries;
			public CountryContentModel currentCountry;
		}

		[SerializeField] private GameObject countries;

		public event Action<CountryContentModel> countryChoosen;

		public void Setup(Model model)
		{
			Rows.Clear(countries);
			foreach (var country in model.allCountries)
			{
				// A null or empty id names the row "any". Each row gets its own LockitTextContent
				// and Button rather than going through Rows.Add.
				var row = new GameObject(string.IsNullOrEmpty(country.Id) ? "any" : country.Id);
				row.transform.SetParent(countries.transform);
				row.AddComponent<LockitTextContent>().Text = country.TranslationId;
				var button = row.AddComponent<Button>();
				// The match is by id rather than by instance, so a different object with the same
				// id still counts as current; no current country toggles nothing.
				button.SetToggled(model.currentCountry != null && model.currentCountry.Id == country.Id);
				button.clicked += b => countryChoosen?.Invoke(country);
			}
		}
	}
}
