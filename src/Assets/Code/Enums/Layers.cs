/*
 * Holds the Unity layer number the user interface uses.
 */
namespace Assets.Code.Enums
{
	public static class Layers
	{
		public const int UI = 5;
	}
}
