/*
 * Window state for editing clan search filters as an advanced search, with clan settings content
 * as its second model. Setup keeps the caller's model as originalModel and stores a clone in
 * stateModel1 before calling the base setup. On close, subscribers of closed receive whatever
 * stateModel1 holds. The claim button goes back and leaves stateModel1 as it is, while the close
 * button first puts back the original model. Choosing a country opens a country picker, and the
 * country it returns is written into the window.
 */
using System;
using Assets.Code.Managers;
using Assets.Code.Model.Content;
using Assets.Code.Model.Content.Setting;
using Assets.Code.View.Windows;

namespace Assets.Code.StateMachines.GameStateMachine
{
    public class ClanAdvancedSearchWindowState : WindowState<ClanAdvancedSearchWindowState, ClanAdvancedSearchWindow, SearchClanRequestModel, ClanSettingsContentModel>
    {
        public event Action<SearchClanRequestModel> closed;
        private SearchClanRequestModel originalModel;

        public override ClanAdvancedSearchWindowState Setup(SearchClanRequestModel data1, ClanSettingsContentModel data2)
        {
            this.originalModel = data1;
            // The flag is set on the caller's model itself before cloning, so originalModel and
            // the clone are both marked as advanced.
            data1.AdvancedSearch = true;
            this.stateModel1 = data1.Clone();
            return base.Setup(data1, data2);
        }

        protected override void CreateDispatcher()
        {
            base.CreateDispatcher();

            this.Dispatcher
                .RegisterEvent<CountryContentModel>(this.window.chooseCountry, country =>
                {
                    // The picker starts from the country passed by the window, with Setup(true);
                    // the country it returns goes to window.SetupCountry.
                    this.ChangeState<ChooseCountryWindowState>()
                        .Setup(country)
                        .Setup(true)
                        .RegisterForResult<CountryContentModel>(this.window.SetupCountry);
                }, Prioritizer.Priority.MEDIUM);
        }

        protected override void OnResumeState()
        {
            base.OnResumeState();
            this.window.onClaimButtonClicked += this.OnClaimButtonClicked;
        }

        protected override void OnPauseState()
        {
            base.OnPauseState();
            // Detaching here mirrors the attach in OnResumeState, so clicks are only handled while
            // the state is active.
            this.window.onClaimButtonClicked -= this.OnClaimButtonClicked;
        }

        protected override void BeforeClose()
        {
            base.BeforeClose();

            if (this.closed != null)
            {
                this.closed(this.stateModel1);
            }
        }

        private void OnClaimButtonClicked()
        {
            this.GoBackToPreviousState();
        }

        protected override void OnCloseButtonClicked()
        {
            // Restoring originalModel before the base close means the closed event reports the
            // caller's model instead of the edited clone.
            this.stateModel1 = this.originalModel;
            base.OnCloseButtonClicked();
        }
    }
}
