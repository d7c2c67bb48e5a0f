using Assets.Code.Gui;
using Dallato;
using UnityEngine;

namespace Assets.Code.View.Elements
{
	/// <summary>The settings of the profile window: the language (tap to change it), the graphics quality, and the support request and help center entries.</summary>
	public class SettingsPanel : MonoBehaviour
	{
		[SerializeField] private Button languageButton;
		[SerializeField] private LockitTextContent languageText;
		[SerializeField] private TextContent qualityText;
		[SerializeField] private Button supportButton;
		[SerializeField] private Button helpCenterButton;

		public OrderedDelegate languageClicked = new OrderedDelegate();
		public OrderedDelegate supportClicked = new OrderedDelegate();
		public OrderedDelegate helpCenterClicked = new OrderedDelegate();

		private void Awake()
		{
			languageButton.clicked += b => languageClicked.Invoke();
			supportButton.clicked += b => supportClicked.Invoke();
			helpCenterButton.clicked += b => helpCenterClicked.Invoke();
		}

		public void Setup(string languageTranslationId, string quality)
		{
			languageText.Text = languageTranslationId;
			qualityText.Text = quality;
		}
	}
}
