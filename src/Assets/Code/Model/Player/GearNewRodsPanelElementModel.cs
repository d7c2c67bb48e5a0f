using System.Collections.Generic;
using Assets.Code.StateMachines.GameStateMachine.Gear;

namespace Assets.Code.Model.Player
{
	/// <summary>The rods panel of one fishery: its rods in display order and the selected one.</summary>
	public class GearNewRodsPanelElementModel
	{
		public enum RodsLockState { Unlocked, Locked, LockedByLevel }

		public FisheryModel Fishery;
		public IEnumerable<RodModel> Rods;
		public RodModel SelectedRod;
		public GearRodsFilterType SelectedFilter;
		public RodsLockState LockStatus;
		public bool ScrollRodsUp;
	}
}
