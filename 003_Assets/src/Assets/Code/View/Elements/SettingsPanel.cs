using Assets.Code.Gui;
using Dallato;
using UnityEngine;

namespace Assets.Code.View.Elements
{
	/// <summary>The settings of the profile window: the language (tap to change it) and the graphics quality.</summary>
	public class SettingsPanel : MonoBehaviour
	{
		[SerializeField] private Button languageButton;
		[SerializeField] private LockitTextContent languageText;
		[SerializeField] private TextContent qualityText;

		public OrderedDelegate languageClicked = new OrderedDelegate();

		private void Awake()
		{
			languageButton.clicked += b => languageClicked.Invoke();
		}

		public void Setup(string languageTranslationId, string quality)
		{
			languageText.Text = languageTranslationId;
			qualityText.Text = quality;
		}
	}
}
