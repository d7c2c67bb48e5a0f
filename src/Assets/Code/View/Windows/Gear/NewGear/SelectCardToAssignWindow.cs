/*
 * Lists the fishery's available lures as toggle rows for one rod. Setup writes the rod name,
 * clears the list and rebuilds one row per lure, toggled on when the rod has that lure assigned.
 * Clicking a row raises lureSelected with that row's lure. The unassign and close buttons are
 * wired once in Awake, so repeated Setup calls add no handlers.
 */
using System.Linq;
using Assets.Code.Gui;
using Assets.Code.Model.Player;
using Assets.Code.StateMachines.GameStateMachine;
using Assets.Code.View.Elements.Gear;
using Assets.Code.View.Windows;
using Dallato;
using UnityEngine;

namespace Assets.Code.View.Windows.Gear.NewGear
{
	/// <summary>The fishery's lures the player owns, a row each, marking those assigned to the rod.</summary>
	public class SelectCardToAssignWindow : Window, ISetupable<SelectCardToAssignState.Model>
	{
		public OrderedDelegate<LureModel> lureSelected = new OrderedDelegate<LureModel>();
		public OrderedDelegate unassignClicked = new OrderedDelegate();

		[SerializeField] private TextContent rodName;
		[SerializeField] private GameObject lures;
		[SerializeField] private Button unassignButton;
		[SerializeField] private Button closeButton;

		protected override void Awake()
		{
			base.Awake();
			unassignButton.clicked += b => unassignClicked.Invoke();
			closeButton.clicked += b => OnCloseButtonClicked();
		}

		public void Setup(SelectCardToAssignState.Model model)
		{
			rodName.Text = model.Rod.Name;
			Rows.Clear(lures);
			foreach (var lure in model.Fishery.AvailableLures)
				GearRows.Add(lures, lure.Id, lure.Content.TranslationId.GetLockit(), () => lureSelected.Invoke(lure)).SetToggled(model.Rod.IsAssigned(lure));
			// Enabled only when at least one of the rod's assigned lures is force-assigned; an
			// empty list disables it.
			unassignButton.SetEnabled(model.Rod.AvailableAssignedLures.Any(l => l.IsForcedAssigned));
		}
	}
}
