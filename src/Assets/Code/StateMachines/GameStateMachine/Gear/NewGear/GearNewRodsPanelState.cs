/*
 * Substate behind the gear window's rods panel. It keeps the panel's own state across refreshes:
 * the selected rod, an optional forced order of rod instance ids, the ALL/NEW filter and a
 * scroll-to-top flag that is read once. GenerateElementModel turns the parent's per-fishery model
 * into what the panel shows, and the parent also calls it, followed by Clear, to prebuild elements
 * for every fishery. Panel events either change this state and set the window up again, or open
 * draw, evolve, assign and info states. The evolve and assign states call back into SetupWindow.
 * Clear must run on a fishery change so the old selection does not leak into the new fishery.
 */
using Assets.Code.Model;
using Assets.Code.Model.Player;
using Assets.Code.View.Elements.Gear.NewGear;
using System.Collections.Generic;
using System.Linq;

namespace Assets.Code.StateMachines.GameStateMachine.Gear.NewGear
{
	public class GearNewRodsPanelState : WindowSubstate<GearNewRodsPanel, GearNewRodsPanelState.Model, GearNewRodsPanelModel>
	{
		private RodModel selectedRod;
		private List<ulong> forcedRodsOrder;
		private GearRodsFilterType selectedFilter = GearRodsFilterType.ALL;
		private bool scrollRodsUp = true;

		protected override GearNewRodsPanelModel ConvertModel(Model model)
		{
			return new GearNewRodsPanelModel
			{
				ElementModels = model.ElementModels,
				CurrentElementModel = GenerateElementModel(model),
			};
		}

		internal GearNewRodsPanelElementModel GenerateElementModel(Model model)
		{
			// Selection precedence: a rod that is already selected stays selected. Otherwise the
			// model's InitialRod is used, then the first rod of model.Rods. Selection stays null
			// if the fishery has no rods.
			if (selectedRod == null && model.InitialRod != null)
			{
				selectedRod = model.InitialRod;
			}

			if (selectedRod == null)
			{
				selectedRod = model.Rods.FirstOrDefault();
			}

			var lockStatus = GetLockStatus(model.ExtendedGear);

			return new GearNewRodsPanelElementModel()
			{
				Fishery = model.Fishery,
				Rods = GetOrderedRods(model.Rods),
				SelectedRod = selectedRod,
				SelectedFilter = selectedFilter,
				LockStatus = lockStatus,
				ScrollRodsUp = GetAndClear(ref scrollRodsUp, false),
			};
		}

		/// <summary>
		/// Returns the old value, then overwrites it. For example, with value true and clearValue
		/// false, it returns true and leaves the field false.
		/// </summary>
		private T GetAndClear<T>(ref T value, T clearValue)
		{
			var toReturn = value;
			value = clearValue;
			return toReturn;
		}

		/// <summary>
		/// The checks run in order and each later one overrides the earlier, so AreRodsLocked beats
		/// a level lock, and a level lock beats a missing selection. For example, a player at level
		/// 3 with MinLevelToUnlockRods 5 and unlocked rods gets LockedByLevel even when a rod is
		/// selected.
		/// </summary>
		private GearNewRodsPanelElementModel.RodsLockState GetLockStatus(ExtendedGearModel extendedGear)
		{
			var lockStatus = GearNewRodsPanelElementModel.RodsLockState.Unlocked;
			if (selectedRod == null)
			{
				lockStatus = GearNewRodsPanelElementModel.RodsLockState.Locked;
			}
			if (extendedGear.MinLevelToUnlockRods > Game.PlayerManager.Player.Profile.Level)
			{
				lockStatus = GearNewRodsPanelElementModel.RodsLockState.LockedByLevel;
			}
			if (extendedGear.AreRodsLocked)
			{
				lockStatus = GearNewRodsPanelElementModel.RodsLockState.Locked;
			}
			return lockStatus;
		}

		private IEnumerable<RodModel> GetOrderedRods(IEnumerable<RodModel> allRods)
		{
			var orderedRods = allRods;

			// Each instance id maps to the first rod carrying it, and ids with no matching rod are
			// dropped, so the result follows the id list rather than level.
			if (forcedRodsOrder != null)
			{
				orderedRods = forcedRodsOrder.Select(id => allRods.FirstOrDefault(rod => id == rod.InstanceId)).Where(rod => rod != null).ToList();
			}
			else
			{
				// Without a forced order, this sort by level descending replaces the order the
				// caller supplied.
				orderedRods = orderedRods.OrderByDescending(rod => rod.Level).ToList();
			}

			// The filter is applied after ordering; NEW keeps only rods flagged IsNew.
			if (selectedFilter == GearRodsFilterType.NEW)
			{
				orderedRods = orderedRods.Where(rod => rod.IsNew).ToList();
			}

			return orderedRods;
		}

		internal override void RegisterEvents()
		{
			base.RegisterEvents();
			Dispatcher.RegisterEvent<GearNewRodsPanelElementModel>(panel.elementSelected, OnElementSelected);
			Dispatcher.RegisterEvent(panel.drawButtonClicked, OnDrawButtonClicked);
			Dispatcher.RegisterEvent(panel.evolveButtonClicked, OnEvolveButtonClicked);
			Dispatcher.RegisterEvent(panel.assignButtonClicked, OnAssignButtonClicked);
			Dispatcher.RegisterEvent(panel.filterClicked, OnFilterClicked);
			Dispatcher.RegisterEvent<RodModel>(panel.rodClicked, OnRodSelected);
			Dispatcher.RegisterEvent(panel.propertiesInfoClicked, OnPropertiesInfoClicked);
		}

		internal void Clear()
		{
			selectedRod = null;
			forcedRodsOrder = null;
			selectedFilter = GearRodsFilterType.ALL;
			scrollRodsUp = true;
		}

		private void OnElementSelected(GearNewRodsPanelElementModel elementModel)
		{
			// The parent handles the fishery change, which also clears this substate.
			GetParentAs<GearWindowState>().SelectFishery(elementModel.Fishery);
		}

		private void OnDrawButtonClicked()
		{
			if (selectedRod != null)
			{
				ChangeState<RodPropertyLotteryState>().Setup(selectedRod);
			}
		}

		private void OnEvolveButtonClicked()
		{
			// Evolving needs a selected rod that has a next level.
			if (selectedRod == null || selectedRod.NextLevel == null)
			{
				return;
			}

			var state = ChangeState<GearEvolveState>();
			state.successfulEvolve += () =>
			{
				// After a successful evolve, equipment is updated before the window is rebuilt.
				Game.EquipmentManager.UpdateEquipment(true);
				SetupWindow();
			};
			state.Setup(new GearEvolveState.Model
			{
				RodToEvolve = selectedRod,
				AllRodsToChoose = substateModel.Rods.Where(rod => rod != selectedRod && rod.Level == selectedRod.Level).ToList()
			});
		}

		private void OnAssignButtonClicked()
		{
			var state = ChangeState<SelectCardToAssignState>();
			state.update += SetupWindow;
			state.Setup(new SelectCardToAssignState.Model
			{
				Fishery = substateModel.Fishery,
				Rod = selectedRod
			});
		}

		private void OnRodSelected(RodModel rod)
		{
			// Ignores rods from another fishery, compared against the fishery's content item.
			if (rod.Fishery != substateModel.Fishery.ContentItem)
			{
				return;
			}
			if (rod.IsNew)
			{
				// Passing SetupWindow as the callback refreshes the view once the rod is marked
				// seen. Selecting a different rod also refreshes right away, so both refreshes can
				// run.
				Game.GearManager.MarkRodAsSeen(rod, SetupWindow);
			}
			if (selectedRod != rod)
			{
				selectedRod = rod;
				SetupWindow();
			}
		}

		private void OnFilterClicked()
		{
			// Toggles the filter and sets the scroll flag so the rebuilt list starts at the top.
			selectedFilter = selectedFilter.Other();
			scrollRodsUp = true;
			SetupWindow();
		}

		private void OnPropertiesInfoClicked()
		{
			if (selectedRod != null)
			{
				ChangeState<GearInfoPopupState>().Setup(selectedRod.ContentItem);
			}
		}

		public class Model
		{
			public List<GearNewRodsPanelElementModel> ElementModels;
			public FisheryModel Fishery;
			public ExtendedGearModel ExtendedGear;
			public RodModel InitialRod;
			public IEnumerable<RodModel> Rods;
		}
	}
}
