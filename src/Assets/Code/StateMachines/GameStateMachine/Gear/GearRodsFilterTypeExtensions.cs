/*
 * Toggles the rod filter: ALL gives NEW, and any other value gives ALL.
 */
namespace Assets.Code.StateMachines.GameStateMachine.Gear
{
	public static class GearRodsFilterTypeExtensions
	{
		public static GearRodsFilterType Other(this GearRodsFilterType filter)
		{
			return filter == GearRodsFilterType.ALL ? GearRodsFilterType.NEW : GearRodsFilterType.ALL;
		}
	}
}
