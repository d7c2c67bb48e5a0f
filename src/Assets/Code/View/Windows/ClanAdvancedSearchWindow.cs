/*
 * Edits the clan search filters in local copies and writes them back to the search model only on
 * claim. Setup copies country, type and trophies from the model. The buttons and SetupCountry
 * change only the copies and redraw the filter line. The claim button writes all three copies into
 * the model and then raises onClaimButtonClicked, so closing without a claim leaves the model as
 * it was.
 */
using System;
using Assets.Code.Gui;
using Assets.Code.Model.Content;
using Assets.Code.Model.Content.Setting;
using Assets.Code.View.Elements.Mainscreen.Clans;
using Dallato;
using UnityEngine;

namespace Assets.Code.View.Windows
{
	/// <summary>Search filters: country, clan type and required trophies. They reach the search model only when claimed.</summary>
	public class ClanAdvancedSearchWindow : Window, ISetupable<SearchClanRequestModel, ClanSettingsContentModel>
	{
		[SerializeField] private Button countryButton;
		[SerializeField] private Button typeButton;
		[SerializeField] private Button trophiesUpButton;
		[SerializeField] private Button trophiesDownButton;
		[SerializeField] private TextContent filters;
		[SerializeField] private Button claimButton;
		[SerializeField] private Button closeButton;

		public OrderedDelegate<CountryContentModel> chooseCountry = new OrderedDelegate<CountryContentModel>();

		public event Action onClaimButtonClicked;

		private SearchClanRequestModel model;
		private ClanSettingsContentModel settings;
		/// <summary>
		/// Working copies of the model's filters; edits that are not claimed live only here.
		/// </summary>
		private CountryContentModel country;
		private TypeOfClan? clanType;
		private int requiredTrophies;

		protected override void Awake()
		{
			base.Awake();
			// Passes the current choice so the picker can show it; the chosen country comes back
			// through SetupCountry.
			countryButton.clicked += b => chooseCountry.Invoke(country);
			typeButton.clicked += b =>
			{
				// Cycles from no filter through each type value in order up to Closed, then back
				// to none. Null becomes value 0, because null + 1 stays null and ?? turns it into
				// 0; Closed becomes null.
				clanType = clanType == TypeOfClan.Closed ? null : (TypeOfClan)((int?)clanType + 1 ?? 0);
				ShowFilters();
			};
			trophiesUpButton.clicked += b => ChangeRequiredTrophies(1);
			trophiesDownButton.clicked += b => ChangeRequiredTrophies(-1);
			claimButton.clicked += b =>
			{
				model.Country = country;
				model.ClanType = clanType;
				model.RequiredTrophies = requiredTrophies;
				onClaimButtonClicked?.Invoke();
			};
			closeButton.clicked += b => OnCloseButtonClicked();
		}

		public void Setup(SearchClanRequestModel model, ClanSettingsContentModel settings)
		{
			this.model = model;
			this.settings = settings;
			country = model.Country;
			clanType = model.ClanType;
			requiredTrophies = model.RequiredTrophies;
			ShowFilters();
		}

		public void SetupCountry(CountryContentModel country)
		{
			this.country = country;
			ShowFilters();
		}

		private void ChangeRequiredTrophies(int steps)
		{
			// Moves by whole steps taken from the settings and never goes below 0. With a step of
			// 100, going down from 50 gives 0 and going up from 0 gives 100.
			requiredTrophies = Math.Max(0, requiredTrophies + steps * settings.RequiredTrophiesStep);
			ShowFilters();
		}

		private void ShowFilters()
		{
			// An unset country and an unset type both print as empty, so no country with type
			// Closed and 200 trophies reads " Closed 200".
			filters.Text = (country != null ? country.Id : "") + " " + clanType + " " + requiredTrophies;
		}
	}
}
