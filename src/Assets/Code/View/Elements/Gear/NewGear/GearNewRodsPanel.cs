/*
 * Redraws the whole panel from the model's current element on each Setup and passes every tap on
 * through an event, changing no state of its own. The fishery and rod rows are rebuilt, and the
 * row matching the current fishery or the selected rod is toggled on. The selected rod's text and
 * property rows follow the rows. The draw, evolve and assign buttons are enabled only while a rod
 * is selected and the rods are unlocked.
 */
using System.Linq;
using Assets.Code.Gui;
using Assets.Code.Model;
using Assets.Code.Model.Player;
using Assets.Code.Utils;
using Assets.Code.View.Windows;
using Dallato;
using UnityEngine;

namespace Assets.Code.View.Elements.Gear.NewGear
{
	/// <summary>
	/// The rods of one fishery: the fisheries to choose from, the rods in the given order, the selected
	/// rod with its properties and lures, and its actions (draw a property, evolve, assign a lure).
	/// </summary>
	public class GearNewRodsPanel : MonoBehaviour, ISetupable<GearNewRodsPanelModel>
	{
		public OrderedDelegate<GearNewRodsPanelElementModel> elementSelected = new OrderedDelegate<GearNewRodsPanelElementModel>();
		public OrderedDelegate<RodModel> rodClicked = new OrderedDelegate<RodModel>();
		public OrderedDelegate drawButtonClicked = new OrderedDelegate();
		public OrderedDelegate evolveButtonClicked = new OrderedDelegate();
		public OrderedDelegate assignButtonClicked = new OrderedDelegate();
		public OrderedDelegate filterClicked = new OrderedDelegate();
		public OrderedDelegate propertiesInfoClicked = new OrderedDelegate();

		[SerializeField] private GameObject fisheries;
		[SerializeField] private GameObject rods;
		[SerializeField] private TextContent selectedRod;
		[SerializeField] private GameObject properties;
		[SerializeField] private TextContent lockStatus;
		[SerializeField] private Button filterButton;
		[SerializeField] private Button drawButton;
		[SerializeField] private Button evolveButton;
		[SerializeField] private Button assignButton;
		[SerializeField] private Button propertiesInfoButton;

		private void Awake()
		{
			filterButton.clicked += b => filterClicked.Invoke();
			drawButton.clicked += b => drawButtonClicked.Invoke();
			evolveButton.clicked += b => evolveButtonClicked.Invoke();
			assignButton.clicked += b => assignButtonClicked.Invoke();
			propertiesInfoButton.clicked += b => propertiesInfoClicked.Invoke();
		}

		public void Setup(GearNewRodsPanelModel model)
		{
			var current = model.CurrentElementModel;
			Rows.Clear(fisheries);
			foreach (var element in model.ElementModels)
				GearRows.Add(fisheries, element.Fishery.Id, Lockit.GetLockit(element.Fishery.TranslationId), () => elementSelected.Invoke(element))
					.SetToggled(element.Fishery == current.Fishery);

			Rows.Clear(rods);
			foreach (var rod in current.Rods)
				GearRows.Add(rods, rod.InstanceId.ToString(), RodText(rod) + (rod.IsNew ? " " + Lockit.GetLockit("gear_rod_new") : ""), () => rodClicked.Invoke(rod))
					.SetToggled(rod == current.SelectedRod);

			var rodModel = current.SelectedRod;
			// Lists the selected rod's available assigned lures, comma-separated, after its name
			// and level.
			selectedRod.Text = rodModel == null ? "" : RodText(rodModel) + " " + string.Join(", ", rodModel.AvailableAssignedLures.Select(l => l.Lure.Content.TranslationId.GetLockit()));
			Rows.Clear(properties);
			if (rodModel != null)
				foreach (var property in rodModel.Properties)
					GearRows.Add(properties, property.Id, property.Name + " " + property.RawValue);

			// Any other lock state looks up its text under gear_rods_ followed by the state's enum
			// name.
			lockStatus.Text = current.LockStatus == GearNewRodsPanelElementModel.RodsLockState.Unlocked ? "" : Lockit.GetLockit("gear_rods_" + current.LockStatus);
			filterButton.SetupTextPermanent(Lockit.GetLockit("gear_filter_" + current.SelectedFilter));
			var usable = rodModel != null && current.LockStatus == GearNewRodsPanelElementModel.RodsLockState.Unlocked;
			drawButton.SetEnabled(usable);
			// Evolve also needs a next level. rodModel is never null here when usable is true,
			// because && stops early.
			evolveButton.SetEnabled(usable && rodModel.NextLevel != null);
			assignButton.SetEnabled(usable);
		}

		/// <summary>
		/// Shared by the rod rows and the selected-rod text so that both show name and level the
		/// same way.
		/// </summary>
		private static string RodText(RodModel rod)
		{
			return rod.Name + " " + Lockit.GetLockit("gear_rod_level", rod.Level.ToString());
		}
	}
}
