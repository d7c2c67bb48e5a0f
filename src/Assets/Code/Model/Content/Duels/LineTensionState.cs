/*
 * Line tension: normal, or a warning of too low or high.
 */
namespace Assets.Code.Model.Content.Duels
{
	public enum LineTensionState { NORMAL, WARNING_TOO_LOW, WARNING_TOO_HIGH }
}
