/*
 * Whether a duel is still being fought or is over.
 */
namespace Assets.Code.Model.Content.Duels
{
	public enum DuelState { IN_PROGRESS, FINISHED }
}
