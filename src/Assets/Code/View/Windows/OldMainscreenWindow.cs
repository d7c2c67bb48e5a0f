using Assets.Code.Gui;
using Assets.Code.Model;
using UnityEngine;

namespace Assets.Code.View.Windows
{
	/// <summary>The old main screen: the common elements, the player's currencies, and the best offer pack as a button that opens it.</summary>
	public class OldMainscreenWindow : BaseMainscreenWindow
	{
		[SerializeField] private Button offerPackButton;
		[SerializeField] private Elements.ResourcesElement resources;

		private OfferPackModel offerPack;

		protected override void Awake()
		{
			base.Awake();
			offerPackButton.clicked += button => showOfferPack.Invoke(offerPack);
		}

		public override void SetupOfferPack(OfferPackModel model)
		{
			offerPack = model;
			offerPackButton.gameObject.SetActive(model != null);
		}
	}
}
