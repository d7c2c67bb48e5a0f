/*
 * Lets the player move rods between a "to choose" list and a "chosen" list, up to the number the
 * next level requires. The state owns the chosen list, and each SetupWindow rebuilds the window
 * model from it. The evolve button pushes the details state with a copy of the choice. When that
 * state closes, a changed rod level counts as a successful evolve: successfulEvolve is raised and
 * this state leaves.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using Assets.Code.Model.Player;
using Assets.Code.StateMachines.GameStateMachine.Gear.NewGear;
using Assets.Code.View.Windows.Gear;

namespace Assets.Code.StateMachines.GameStateMachine.Gear
{
	/// <summary>
	/// Choosing the rods an evolve uses up, as many as the next level requires; the evolve itself is
	/// confirmed in the details state. When the rod has evolved, successfulEvolve is raised and this
	/// state leaves.
	/// </summary>
	public class GearEvolveState : AdvancedWindowState<GearEvolveState, GearEvolveWindow, GearEvolveState.Model, GearEvolveWindow.Model>
	{
		public class Model
		{
			public RodModel RodToEvolve;
			public List<RodModel> AllRodsToChoose;
		}

		public event Action successfulEvolve;

		/// <summary>
		/// The chosen rods. The list lives as long as the state and is handed to the window model
		/// by reference, while the details state gets a copy.
		/// </summary>
		private readonly List<RodModel> resourceRods = new List<RodModel>();

		protected override GearEvolveWindow.Model ConvertStateModelToWindowModel(Model model)
		{
			// Rebuilt on every refresh. For example, with 5 rods offered and 2 chosen, the window
			// lists the other 3 to choose.
			return new GearEvolveWindow.Model
			{
				RodToEvolve = model.RodToEvolve,
				RodsToChoose = model.AllRodsToChoose.Except(resourceRods).ToList(),
				ResourceRods = resourceRods,
				RequiredRodsToEvolve = model.RodToEvolve.RequiredRodsToEvolve,
			};
		}

		protected override void OnResumeState()
		{
			base.OnResumeState();
			// Subscribed on resume and removed on pause, so the window's clicks are ignored while
			// the details state is on top and no handler is added twice.
			window.rodToChooseClicked += OnRodToChooseClicked;
			window.resourceRodClicked += OnResourceRodClicked;
			window.evolveButtonClicked += OnEvolveButtonClicked;
		}

		protected override void OnPauseState()
		{
			base.OnPauseState();
			window.rodToChooseClicked -= OnRodToChooseClicked;
			window.resourceRodClicked -= OnResourceRodClicked;
			window.evolveButtonClicked -= OnEvolveButtonClicked;
		}

		private void OnRodToChooseClicked(RodModel rod)
		{
			// Cap on the selection: with RequiredRodsToEvolve 3 and 3 rods already chosen, a
			// further click is ignored.
			if (resourceRods.Count >= stateModel.RodToEvolve.RequiredRodsToEvolve)
				return;
			resourceRods.Add(rod);
			SetupWindow();
		}

		private void OnResourceRodClicked(RodModel rod)
		{
			resourceRods.Remove(rod);
			SetupWindow();
		}

		private void OnEvolveButtonClicked()
		{
			// The level before the evolve. When the details state closes with this level
			// unchanged, no evolve happened and this state stays.
			var level = stateModel.RodToEvolve.Level;
			var details = ChangeState<GearEvolveDetailsState>();
			details.stateClosed += () =>
			{
				if (stateModel.RodToEvolve.Level == level)
					return;
				successfulEvolve?.Invoke();
				GoBackToPreviousState();
			};
			// A copy, so that later changes to this state's selection do not reach the details
			// state.
			details.Setup(new GearEvolveDetailsWindow.Model { RodToEvolve = stateModel.RodToEvolve, ResourceRods = new List<RodModel>(resourceRods) });
		}
	}
}
