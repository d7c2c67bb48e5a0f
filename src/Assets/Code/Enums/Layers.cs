namespace Assets.Code.Enums
{
	public static partial class Layers
	{
		public const int UI = 5;
	}
}
