/*
 * Window state for picking a language. It only listens for the window's selection while it is
 * resumed. On a pick it saves the language code in player preferences and switches to a reload
 * window state, which gets translation ids for its title and message. When it closes, it raises
 * closed with the picked language, or with null if none was picked.
 */
using System;
using Assets.Code.Model.Content;
using Assets.Code.View.Windows;

namespace Assets.Code.StateMachines.GameStateMachine
{
    public class ChooseLanguageWindowState : WindowState<ChooseLanguageWindowState, ChooseLanguageWindow, ChooseLanguageWindow.Model>
    {
    	public event Action<LanguageContentModel> closed;
        private LanguageContentModel chosenLanguage;

        protected override void OnPauseState()
        {
            base.OnPauseState();
            // Pause detaches the handler that resume attaches, so a pick only counts while this
            // state is active and the handler is never added twice.
            window.languageSelected -= OnLanguageChosen;
        }

        protected override void OnResumeState()
        {
            base.OnResumeState();
            window.languageSelected += OnLanguageChosen;
        }

        private void OnLanguageChosen(LanguageContentModel model)
        {
            chosenLanguage = model;

            // Only the code goes into preferences; chosenLanguage keeps the whole model so
            // BeforeClose can hand it to closed.
            this.Game.PlayerPreferencesManager.Preferences.Language = model.Code;

            const string reloadTitleTranslationId = "languageChanged";
            const string reloadMessageTranslationId = "languageChangedMessage";

            ChangeState<ReloadWindowState>().Setup(new Assets.Code.View.Windows.ReloadWindow.Model()
            {
                titleTranslationId = reloadTitleTranslationId,
                messageTranslationId = reloadMessageTranslationId,
                logMessage = "language changed"
            });
        }

        protected override void BeforeClose()
        {
            base.BeforeClose();

            // closed receives null when the window closes before any language was selected.
            if(closed != null)
            {
                closed(chosenLanguage);
            }
        }
    }
}
