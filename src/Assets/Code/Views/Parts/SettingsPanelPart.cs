using System.Linq;
using Assets.Code.StateMachines.GameStateMachine;
using Assets.Code.View.Elements;
using Assets.Code.View.Windows;

namespace Assets.Code.Views.Parts
{
	/// <summary>Shows the current language and quality on the settings panel; its language button opens the language picker, its support entries the support request and the help center.</summary>
	public class SettingsPanelPart
	{
		private readonly SettingsPanel panel;

		public SettingsPanelPart(SettingsPanel panel)
		{
			this.panel = panel;
			panel.languageClicked += OpenLanguagePicker;
			panel.supportClicked += () => Game.Instance.GameStateMachine.AddState<SupportApplicationSubjectState>();
			panel.helpCenterClicked += Game.Instance.ZendeskManager.ShowHelpCenter;
		}

		public void Setup()
		{
			var language = LiveContent.AllLanguages.FirstOrDefault(l => l.Code == Game.Instance.LockitManager.GetLanguage());
			panel.Setup(language?.TranslationId, Game.Instance.QualityManager.QualityLevel.ToString());
		}

		private void OpenLanguagePicker()
		{
			Game.Instance.GameStateMachine.AddState<ChooseLanguageWindowState>().Setup(new ChooseLanguageWindow.Model
			{
				languages = LiveContent.AllLanguages,
				currentLanguageCode = Game.Instance.LockitManager.GetLanguage()
			});
		}
	}
}
