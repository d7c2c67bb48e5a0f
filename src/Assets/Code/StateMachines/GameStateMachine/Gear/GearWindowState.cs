/*
 * Drives the gear window, which pages through fisheries and shows either a rods panel or a perks
 * panel for the current fishery. OnStartState builds the fishery list and skips any whose
 * FisheryLock reports a date lock or a China lock. ConvertStateModelToWindowModel resolves the
 * starting rod and fishery only once and builds the per-fishery element models for both panels
 * only once. On every call it reloads the current fishery's extended gear and rod order.
 * SetupCurrentSubstate passes that data to the active panel substate. A fishery change from the
 * arrows or from a panel updates currentFisheryIndex and runs ClearOnFisheryChange before the
 * window is set up again.
 */
using Assets.Code.Enums;
using Assets.Code.Model.Content;
using Assets.Code.Model.Player;
using Assets.Code.StateMachines.CoreStateMachine;
using Assets.Code.StateMachines.GameStateMachine.Gear.NewGear;
using Assets.Code.View.Elements.Gear.NewGear;
using Assets.Code.View.Elements.Mainscreen.Gear;
using Assets.Code.View.Windows.Gear;
using System;
using System.Collections.Generic;
using System.Linq;

namespace Assets.Code.StateMachines.GameStateMachine.Gear
{
	public class GearWindowState : AdvancedWindowState<GearWindowState, GearWindow, GearWindowState.Model, GearWindow.Model>
	{
		private GearPanelType currentPanel = GearPanelType.RODS;
		private List<GearNewRodsPanelElementModel> rodsElementModels;
		private List<OldGearPerksPanelElementModel> perksElementModels;

		private GearNewRodsPanelState rodsPanelState = new GearNewRodsPanelState();
		private OldGearPerksPanelState perksPanelState = new OldGearPerksPanelState();

		private RodModel initialRod;

		private List<FisheryModel> allFisheries;
		/// <summary>
		/// -1 means no fishery has been chosen yet. Conversion picks an index only while it is -1,
		/// so later conversions keep the fishery the user paged to.
		/// </summary>
		private int currentFisheryIndex = -1;

		/// <summary>
		/// Valid only once currentFisheryIndex holds a position within allFisheries.
		/// </summary>
		private FisheryModel Fishery { get { return allFisheries[currentFisheryIndex]; } }
		private ExtendedGearModel extendedGear;
		private IEnumerable<RodModel> rods;

		protected override IEnumerable<Substate> CreateSubstates()
		{
			rodsPanelState.Init(window.RodsPanel, this);
			perksPanelState.Init(window.PerksPanel, this);
			return new System.Collections.Generic.List<Substate>() {rodsPanelState, perksPanelState};
		}

		protected override GearWindow.Model ConvertStateModelToWindowModel(Model model)
		{
			if (model.InitialRod != null)
			{
				// An explicit rod takes precedence; the rod equipped for the lure is used only
				// when no rod was given.
				initialRod = model.InitialRod;
			}

			if (model.InitialLure != null)
			{
				if (model.InitialFishery == null)
				{
					// With only a lure given, the fishery comes from the lure, so the window opens
					// on the lure's fishery.
					model.InitialFishery = Game.FisheryManager.GetFishery(model.InitialLure.Fishery.Id);
				}

				if (initialRod == null)
				{
					initialRod = Game.PlayerManager.Player.Backpack.GetEquippedRod(model.InitialLure);
				}
			}

			// Precedence is the model's InitialFishery (which may come from the lure), then the
			// fishery manager's current fishery.
			if (currentFisheryIndex == -1)
			{
				if (model.InitialFishery == null)
				{
					currentFisheryIndex = allFisheries.IndexOf(Game.FisheryManager.CurrentFisheryModel);
				}
				else
				{
					currentFisheryIndex = allFisheries.IndexOf(model.InitialFishery);
				}
			}

			// Built only while null, so both element lists are cached after the first conversion.
			if (rodsElementModels == null)
			{
				rodsElementModels = GenerateRodsElementModels();
			}

			if (perksElementModels == null)
			{
				perksElementModels = GeneratePerksElementModels();
			}

			// Recomputed on every conversion for the current fishery, unlike the cached element
			// lists.
			extendedGear = GetExtendGear(Fishery);
			rods = GetOrderedRods(Fishery);

			return new GearWindow.Model
			{
				Fishery = Fishery,
				CurrentPanel = currentPanel,
				NotificationRods = rods,
				NotificationPerkSlots = extendedGear.PerkSlots,
			};
		}

		private ExtendedGearModel GetExtendGear(FisheryModel fishery)
		{
			return Game.PlayerManager.Player.Backpack.GetExtendedGear(fishery.ExtendedGearModel.Id);
		}

		private IEnumerable<RodModel> GetOrderedRods(FisheryModel fishery)
		{
			// Sorts rods with more available assigned lures first, then by level descending. For
			// example, a rod with 2 lures at level 1 comes before a rod with 1 lure at level 5.
			// The LINQ query is deferred, so it is evaluated again each time it is enumerated.
			return Game.PlayerManager.Player.Backpack.GetRodsForExtendedGearId(fishery.ExtendedGearModel.Id).OrderByDescending(rod => rod.AvailableAssignedLures.Count()).ThenByDescending(rod => rod.Level);
		}

		private List<GearNewRodsPanelElementModel> GenerateRodsElementModels()
		{
			return allFisheries.Select(fishery =>
				{
					// Reuses the rods panel substate to build one element per fishery, with no
					// initial rod. At this point ElementModels is still null during the first
					// build.
					var elementModel = rodsPanelState.GenerateElementModel(new GearNewRodsPanelState.Model
					{
						ElementModels = rodsElementModels,
						Fishery = fishery,
						ExtendedGear = GetExtendGear(fishery),
						InitialRod = null,
						Rods = GetOrderedRods(fishery),
					});
					// Clearing after each fishery stops that fishery's selected rod, forced order,
					// filter and scroll flag from carrying into the next one.
					rodsPanelState.Clear();
					return elementModel;
				}).ToList();
		}

		private List<OldGearPerksPanelElementModel> GeneratePerksElementModels()
		{
			// The lambda captures idx and increments it per element while ToList runs, so
			// FisheryIndex comes out as 0, 1, 2 and so on in list order.
			var idx = 0;
			return allFisheries.Select(fishery =>
				new OldGearPerksPanelElementModel()
				{
					Fishery = fishery,
					ExtendedGear = GetExtendGear(fishery),
					FisheryIndex = idx++,
					FisheriesNumber = allFisheries.Count,
				}).ToList();
		}

		protected override void SetupCurrentSubstate()
		{
			// Only the active panel's substate receives a model.
			if (currentPanel == GearPanelType.RODS)
			{
				rodsPanelState.Setup(new GearNewRodsPanelState.Model
				{
					ElementModels = rodsElementModels,
					Fishery = Fishery,
					ExtendedGear = extendedGear,
					InitialRod = initialRod,
					Rods = rods,
				});
			}

			if (currentPanel == GearPanelType.PERKS)
			{
				perksPanelState.Setup(new OldGearPerksPanelModel
				{
					ElementModels = perksElementModels,
					CurrentElementModel = perksElementModels.Find(m => m.Fishery == Fishery),
				});
			}
		}

		protected override void OnStartState()
		{
			base.OnStartState();
			// Builds the list that conversion indexes into.
			MakeFisheryList();
		}

		protected override void CreateDispatcher()
		{
			base.CreateDispatcher();
			Dispatcher.RegisterEvent<GearPanelType>(window.panelButtonClicked, OnPanelButtonClicked);

			Dispatcher.RegisterEvent(window.previousFisheryButtonClicked, OnPreviousFisheryButtonClicked);
			Dispatcher.RegisterEvent(window.nextFisheryButtonClicked, OnNextFisheryButtonClicked);
		}

		private void MakeFisheryList()
		{
			allFisheries = new List<FisheryModel>();
			foreach (var content in LiveContent.AllFisheries)
			{
				var fisheryModel = Game.FisheryManager.GetFishery(content.Id);
				if(!fisheryModel.FisheryLock.HasDateLock() && !fisheryModel.FisheryLock.HasChinaLock())
					allFisheries.Add(Game.FisheryManager.GetFishery(content.Id));
			}
		}

		private void OnPanelButtonClicked(GearPanelType panelType)
		{
			// Clicking the panel that is already shown does nothing; any other panel switches and
			// sets the window up again.
			if (currentPanel == panelType)
			{
				return;
			}

			currentPanel = panelType;
			SetupWindow();
		}

		internal void OnPreviousFisheryButtonClicked()
		{
			// No wrap-around: previous is ignored at index 0, and next is ignored at the last
			// index.
			if (currentFisheryIndex > 0)
			{
				currentFisheryIndex--;
				ClearOnFisheryChange();
				SetupWindow();
			}
		}

		internal void OnNextFisheryButtonClicked()
		{
			if (currentFisheryIndex < allFisheries.Count - 1)
			{
				currentFisheryIndex++;
				ClearOnFisheryChange();
				SetupWindow();
			}
		}

		internal void SelectFishery(FisheryModel fishery)
		{
			var newIndex = allFisheries.IndexOf(fishery);
			if (currentFisheryIndex != newIndex)
			{
				currentFisheryIndex = newIndex;
				ClearOnFisheryChange();
				SetupWindow();
			}
		}

		private void ClearOnFisheryChange()
		{
			// Dropping initialRod stops the rods panel from reselecting a rod from the old
			// fishery. Clearing the panel lets GenerateElementModel choose the new fishery's first
			// rod.
			initialRod = null;
			rodsPanelState.Clear();
		}

		public class Model
		{
			public FisheryModel InitialFishery;
			public LureModel InitialLure;
			public RodModel InitialRod;

			public bool ForcePerksPanelShow;
		}
	}
}
