/*
 * Two rod filter values, ALL and NEW; Other switches between them.
 */
namespace Assets.Code.StateMachines.GameStateMachine.Gear
{
	public enum GearRodsFilterType { ALL, NEW }
}
