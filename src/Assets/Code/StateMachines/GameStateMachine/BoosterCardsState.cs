/*
 * Booster card reveal state. Window events and two Space key handlers are attached on resume and
 * detached on pause. Space reveals cards until the summary is shown, and after that it closes the
 * window. Back and close act in two steps: the first shows the summary, the second closes the
 * window and invokes `closed`. Destroying the state updates the local tutorial step.
 */
using Assets.Code.Model.ClaimableRewards;
using Assets.Code.Model.Player;
using Assets.Code.StateMachines.GameStateMachine.Gear;
using Assets.Code.View.Windows;
using Dallato;
using UnityEngine;

namespace Assets.Code.StateMachines.GameStateMachine
{
    public class BoosterCardsState : WindowState<BoosterCardsState, BoosterCardsWindow, ClaimableRewardPartModel>
    {
        /// <summary>
        /// `closed` fires after the window closes; `summary` fires on every `ShowSummary` call.
        /// </summary>
        public OrderedDelegate closed = new OrderedDelegate();
        public OrderedDelegate summary = new OrderedDelegate();

        /// <summary>
        /// Set only in `ShowSummary`; it switches Space, back and close from showing the summary to
        /// closing the window.
        /// </summary>
        private bool summaryShown;

        protected override void OnResumeState()
        {
            base.OnResumeState();

            this.window.allCardsShown += this.OnAllCardsShown;
            this.window.upgrade += this.Upgrade;
            this.window.rodClicked += this.OnRodClicked;
            this.window.skip += this.ShowSummary;

            this.Game.KeyboardManager.onClicked(KeyCode.Space).Add(this.window.OnCardClicked);
            // Both handlers run on Space. `CloseSummary` returns early until the summary is shown.
            this.Game.KeyboardManager.onClicked(KeyCode.Space).Add(this.CloseSummary);
        }

        protected override void OnPauseState()
        {
            base.OnPauseState();
            this.window.allCardsShown -= this.OnAllCardsShown;
            this.window.upgrade -= this.Upgrade;
            this.window.rodClicked -= this.OnRodClicked;
            this.window.skip -= this.ShowSummary;

            // Mirrors the subscriptions in `OnResumeState`, so handlers do not stack across pause
            // and resume.
            this.Game.KeyboardManager.onClicked(KeyCode.Space).Remove(this.window.OnCardClicked);
            this.Game.KeyboardManager.onClicked(KeyCode.Space).Remove(this.CloseSummary);
        }

        protected override void OnDestroyState()
        {
            base.OnDestroyState();

            this.Game.TutorialManager.UpdateLocalStep("booster_open");
        }

        private void OnFTUEGoToAlbum()
        {
            this.Game.GameStateMachine.BackToMainscreen(true);
            this.ChangeState<CardAlbumWindowState>().Setup(new CardAlbumWindowState.Model
            {
                Lures = this.Game.PlayerManager.Player.Backpack.Lures,
                VisibleFish = this.Game.FisheryManager.VisibleFish,
                InitialLure = null
            });
        }

        private void OnAllCardsShown()
        {
            this.ShowSummary();
        }

        private void CloseSummary()
        {
            if (!this.summaryShown)
            {
                return;
            }

            this.OnCloseButtonClicked();
        }

        protected override void OnCloseButtonClicked()
        {
            this.OnBackButtonClicked();
        }

        protected override void OnBackButtonClicked()
        {
            // The first back press shows the summary, which covers skipping the remaining cards; a
            // press after that closes the window.
            if (this.summaryShown)
            {
                this.DoCloseWindow();
            }
            else
            {
                this.ShowSummary();
            }
        }

        private void ShowSummary()
        {
            this.summaryShown = true;
            this.window.ShowSummary();
            this.summary.Invoke();
        }

        private void DoCloseWindow()
        {
            // The base back handler performs the actual close, and `closed` is invoked after it.
            base.OnBackButtonClicked();
            this.closed.Invoke();
        }

        private void Upgrade(LureModel lureModel)
        {
            // On success the window plays the fusion animation; failure is ignored.
            this.Game.LureManager.UpgradeLure(lureModel, () => { this.window.AnimateFusion(lureModel); }, DoNothing);
        }

        private void OnRodClicked(RodModel rod)
        {
            // `AddState` keeps this card state underneath the rod details.
            this.Game.GameStateMachine.AddState<RodDetailsState>().Setup(new RodDetailsWindow.Model
            {
                Rod = rod
            });
        }

        /// <summary>
        /// The native back button closes the state only after the summary has been shown.
        /// </summary>
        protected override bool CloseOnNativeBackButtonClicked => this.summaryShown;
    }
}
