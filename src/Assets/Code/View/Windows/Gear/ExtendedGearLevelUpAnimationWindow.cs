/*
 * Announces an extended gear's level up: the fishery name and the new level are localized from the
 * message's gear, and OK closes the window.
 */
using Assets.Code.Gui;
using Assets.Code.Model.Messages;
using Assets.Code.Utils;
using Dallato;
using UnityEngine;

namespace Assets.Code.View.Windows.Gear
{
	/// <summary>An extended gear's new level.</summary>
	public class ExtendedGearLevelUpAnimationWindow : Window, ISetupable<ExtendedGearLevelUpMessage>
	{
		[SerializeField] private TextContent fisheryName;
		[SerializeField] private TextContent level;
		[SerializeField] private Button okButton;

		protected override void Awake()
		{
			base.Awake();
			okButton.clicked += b => OnCloseButtonClicked();
		}

		public void Setup(ExtendedGearLevelUpMessage message)
		{
			fisheryName.Text = Lockit.GetLockit(message.ExtendedGear.Fishery.TranslationId);
			// The level is passed as text into the localized level-up string.
			level.Text = Lockit.GetLockit("gear_level_up", message.ExtendedGear.Level.ToString());
		}
	}
}
