/*
 * Popup offering the licence for an extended gear's fishery. It shows the fishery name, puts the
 * premium price on the buy button and raises buyClicked; the purchase itself is left to whoever
 * listens.
 */
using Assets.Code.Gui;
using Assets.Code.Model.Player;
using Assets.Code.StateMachines.CoreStateMachine;
using Assets.Code.Utils;
using Dallato;
using UnityEngine;

namespace Assets.Code.View.Windows.Gear
{
	/// <summary>An extended gear's licence and its price.</summary>
	public class FishingLicensePopup : Window, ISetupable<ExtendedGearModel>
	{
		public OrderedDelegate buyClicked = new OrderedDelegate();

		[SerializeField] private TextContent fisheryName;
		[SerializeField] private Button buyButton;
		[SerializeField] private Button closeButton;

		public override WindowLayer Layer => WindowLayer.POPUP;

		protected override void Awake()
		{
			base.Awake();
			buyButton.clicked += b => buyClicked.Invoke();
			closeButton.clicked += b => OnCloseButtonClicked();
		}

		public void Setup(ExtendedGearModel gear)
		{
			fisheryName.Text = Lockit.GetLockit(gear.Fishery.TranslationId);
			// The button's text is fixed to the premium price from the gear's content.
			buyButton.SetupTextPermanent(gear.Content.premiumPrice.ToString());
		}
	}
}
