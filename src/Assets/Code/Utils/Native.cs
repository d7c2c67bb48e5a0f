namespace Assets.Code.Utils
{
	/// <summary>What the device says about the installed application.</summary>
	public static class Native
	{
		public static int VersionCode => Game.Instance.NativeManager.VersionCode;
	}
}
