/*
 * Country picker whose state model says whether an any-country entry is offered. Setup records the
 * preselected country and stores it as the result before the window opens. Choosing a country sets
 * it as the result and returns to the previous state.
 */
using System.Collections.Generic;
using Assets.Code.Model.Content;
using Assets.Code.View.Windows;

namespace Assets.Code.StateMachines.GameStateMachine
{
	public class ChooseCountryWindowState : AdvancedWindowState<ChooseCountryWindowState, ChooseCountryWindow, bool, ChooseCountryWindow.Model>
	{
		CountryContentModel choosenCountry;

		public ChooseCountryWindowState Setup(CountryContentModel country)
		{
			choosenCountry = country;
			SetResultAndRemain(country);
			return this;
		}

		protected override ChooseCountryWindow.Model ConvertStateModelToWindowModel(bool allowAnyCountry)
		{
			// The live list is copied so the insert below only changes this copy. With
			// allowAnyCountry true, three countries become four, with AnyCountry first.
			List<CountryContentModel> allCountries = new List<CountryContentModel>(LiveContent.AllCountries);
			if (allowAnyCountry)
				allCountries.Insert(0, CountryContentModel.AnyCountry);
			return new ChooseCountryWindow.Model
			{
				allCountries = allCountries,
				currentCountry = choosenCountry,
			};
		}
	
		protected override void OnResumeState()
		{
			base.OnResumeState();
			window.countryChoosen += OnCountryChoosen;
		}

		protected override void OnPauseState()
		{
			base.OnPauseState();
			window.countryChoosen -= OnCountryChoosen;
		}

		void OnCountryChoosen(CountryContentModel country)
		{
			SetResult(country);
			GoBackToPreviousState();
		}
	}
}
