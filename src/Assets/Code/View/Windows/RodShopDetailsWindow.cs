/*
 * Shows a shop rod in the rod panel. The buy button raises buyClicked for listeners, and the close
 * button closes the window.
 */
using Assets.Code.Gui;
using Assets.Code.Model.Player;
using Assets.Code.View.Elements.Gear.NewGear;
using Dallato;
using UnityEngine;

namespace Assets.Code.View.Windows
{
	/// <summary>A rod offered in the shop, with its buy button.</summary>
	public class RodShopDetailsWindow : Window, ISetupable<RodModel>
	{
		/// <summary>
		/// Raised on each buy tap; the window itself buys nothing.
		/// </summary>
		public OrderedDelegate buyClicked = new OrderedDelegate();

		[SerializeField] private NewRodPanel rodPanel;
		[SerializeField] private Button buyButton;
		[SerializeField] private Button closeButton;

		protected override void Awake()
		{
			base.Awake();
			buyButton.clicked += b => buyClicked.Invoke();
			closeButton.clicked += b => OnCloseButtonClicked();
		}

		public void Setup(RodModel model)
		{
			rodPanel.Setup(model);
		}
	}
}
