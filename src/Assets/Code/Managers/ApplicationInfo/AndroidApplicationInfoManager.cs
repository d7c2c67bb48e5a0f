/*
 * Reports the application's id, name and version codes from a native Android application info
 * component that Awake adds to the same object; each override forwards to it and replaces the
 * values the Unity base class states in the build.
 */
namespace Assets.Code.Managers.ApplicationInfo
{
	/// <summary>The application's identity as the Android device reports it, read through the Java peer.</summary>
	public class AndroidApplicationInfoManager : UnityApplicationInfoManager
	{
		private Native.Android.ApplicationInfoManager nativeApplicationInfoManager;

		public override string ApplicationId => nativeApplicationInfoManager.ApplicationId;

		public override string ApplicationName => nativeApplicationInfoManager.ApplicationName;

		public override int VersionCode => nativeApplicationInfoManager.VersionCode;

		public override string VersionName => nativeApplicationInfoManager.VersionName;

		private void Awake()
		{
			// Every property reads through this component, so they are usable only after Awake has
			// run.
			nativeApplicationInfoManager = gameObject.AddComponent<Native.Android.ApplicationInfoManager>();
		}
	}
}
