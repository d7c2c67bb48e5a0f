/*
 * Shows a rod with one row per perk, and the change button raises changeButtonClicked; the
 * simplified mode hides both the perk list and the change button.
 */
using System.Collections.Generic;
using Assets.Code.Gui;
using Assets.Code.Model.Equipement;
using Assets.Code.Model.Player;
using Assets.Code.View.Elements.Gear;
using Assets.Code.View.Elements.Gear.NewGear;
using Dallato;
using UnityEngine;

namespace Assets.Code.View.Windows
{
	/// <summary>A rod and the perks it fishes with; the simplified window shows the rod only.</summary>
	public class RodDetailsWindow : Window, ISetupable<RodDetailsWindow.Model>
	{
		public class Model
		{
			public RodModel Rod;
			public List<BasePerkModel> Perks;
			public bool IsWindowSimplified;
		}

		public OrderedDelegate changeButtonClicked = new OrderedDelegate();

		[SerializeField] private NewRodPanel rodPanel;
		[SerializeField] private GameObject perks;
		[SerializeField] private Button changeButton;
		[SerializeField] private Button closeButton;

		protected override void Awake()
		{
			base.Awake();
			changeButton.clicked += b => changeButtonClicked.Invoke();
			closeButton.clicked += b => OnCloseButtonClicked();
		}

		public void Setup(Model model)
		{
			rodPanel.Setup(model.Rod);
			// Perk rows are cleared and refilled on every Setup, even when the simplified mode
			// hides them.
			Rows.Clear(perks);
			perks.SetActive(!model.IsWindowSimplified);
			// Null perks leave the list empty rather than failing.
			if (model.Perks != null)
				model.Perks.ForEach(perk => GearRows.Add(perks, perk.Id, perk.Name));
			changeButton.gameObject.SetActive(!model.IsWindowSimplified);
		}
	}
}
