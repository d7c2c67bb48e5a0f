/*
 * Shows a rod at its current level and one level up, with a row for each rod the evolve consumes.
 * The upgrade button only raises upgradeButtonClicked, so the listening state performs the evolve.
 * Close uses the window's own close handling.
 */
using System.Collections.Generic;
using Assets.Code.Gui;
using Assets.Code.Model.Player;
using Assets.Code.View.Elements.Gear;
using Assets.Code.View.Elements.Gear.NewGear;
using Assets.Code.View.Windows;
using Dallato;
using UnityEngine;

namespace Assets.Code.StateMachines.GameStateMachine.Gear
{
	/// <summary>The evolve to confirm: the rod, the level it reaches and the rods it uses up.</summary>
	public class GearEvolveDetailsWindow : Window, ISetupable<GearEvolveDetailsWindow.Model>
	{
		/// <summary>
		/// The rod to evolve and the rods the evolve consumes. ResourceRods must not be null,
		/// because Setup iterates over it.
		/// </summary>
		public class Model
		{
			public RodModel RodToEvolve;
			public List<RodModel> ResourceRods;
		}

		/// <summary>
		/// Raised when upgrade is pressed; the window does nothing else on that click.
		/// </summary>
		public OrderedDelegate upgradeButtonClicked = new OrderedDelegate();

		[SerializeField] private NewRodPanel currentLevelRodPanel;
		[SerializeField] private NewRodPanel nextLevelRodPanel;
		[SerializeField] private GameObject resourceRods;
		[SerializeField] private Button upgradeButton;
		[SerializeField] private Button closeButton;

		protected override void Awake()
		{
			base.Awake();
			upgradeButton.clicked += b => upgradeButtonClicked.Invoke();
			closeButton.clicked += b => OnCloseButtonClicked();
		}

		public void Setup(Model model)
		{
			currentLevelRodPanel.Setup(model.RodToEvolve);
			// The same rod, shown as it will be one level up.
			nextLevelRodPanel.SetupAdditionalLevel(model.RodToEvolve);
			// Cleared first, so that a second Setup replaces the old rows instead of appending to
			// them.
			Rows.Clear(resourceRods);
			model.ResourceRods.ForEach(rod => GearRows.Add(resourceRods, rod.InstanceId.ToString(), rod.Name));
		}
	}
}
