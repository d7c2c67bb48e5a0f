/*
 * Whether a championship is still running or already finished.
 */
namespace Assets.Code.Model.Championship
{
	public enum ChampionshipStatus { ACTIVE, FINISHED }
}
