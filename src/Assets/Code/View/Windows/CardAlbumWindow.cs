/*
 * Builds the card album as one gear row per visible fish, rebuilt from scratch on each Setup. A
 * row whose fish has a lure the player owns gets a click action that raises lureSelected with that
 * lure; the other rows get no action.
 */
using System.Linq;
using Assets.Code.Gui;
using Assets.Code.Model.Player;
using Assets.Code.Utils;
using Assets.Code.View.Elements.Gear;
using Dallato;
using UnityEngine;

namespace Assets.Code.View.Windows
{
	/// <summary>A row per fish: its name, and for a fish whose lure the player owns, the lure to equip.</summary>
	public class CardAlbumWindow : Window, ISetupable<CardAlbumWindowState.Model>
	{
		public OrderedDelegate<LureModel> lureSelected = new OrderedDelegate<LureModel>();

		[SerializeField] private GameObject fish;
		[SerializeField] private Button closeButton;

		protected override void Awake()
		{
			base.Awake();
			closeButton.clicked += b => OnCloseButtonClicked();
		}

		public void Setup(CardAlbumWindowState.Model model)
		{
			var equipped = Game.Instance.PlayerManager.Player.Equipment.LureModel;
			Rows.Clear(fish);
			foreach (var visible in model.VisibleFish)
			{
				// The match is by lure id among the owned lures, so a fish with no lure, or whose
				// lure the player lacks, yields null.
				var lure = visible.Lure == null ? null : model.Lures.FirstOrDefault(l => l.Id == visible.Lure.Id);
				var text = Lockit.GetLockit(visible.TranslationId) + (lure == null ? " " + Lockit.GetLockit("album_lure_missing") : lure == equipped ? " " + Lockit.GetLockit("album_lure_equipped") : "");
				var row = GearRows.Add(fish, visible.Id, text, lure == null ? null : () => lureSelected.Invoke(lure));
				// Only an owned lure equal to InitialLure starts toggled; GearRows.Add may return
				// null, hence the null check.
				row?.SetToggled(lure != null && lure == model.InitialLure);
			}
		}
	}
}
