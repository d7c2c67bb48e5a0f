/*
 * The two tabs an event window switches between; Info is the default.
 */
namespace Assets.Code.View.Windows
{
	public enum EventWindowTabType { Info, Ranks }
}
