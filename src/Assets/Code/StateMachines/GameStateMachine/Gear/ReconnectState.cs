/*
 * Four duel stage values, from waiting for the opponent's fish choice to after the duel.
 */
namespace Assets.Code.StateMachines.GameStateMachine.Gear
{
	public enum ReconnectState { WaitingForOpponentChooseFish, ChoosingFish, InDuel, AfterDuel }
}
