namespace Assets.Code.Managers.Analytics
{
	/// <summary>The steps of the game's start, in order.</summary>
	public enum StartingEvent { Connected, ManifestLoaded, HelloFinished, AppLinkAvailable, AssetsLoaded, MainscreenLoaded }
}
