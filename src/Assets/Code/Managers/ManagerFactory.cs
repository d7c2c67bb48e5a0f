/*
 * Picks, for each kind of native manager, the component class that suits the running platform and
 * adds it to the given object. Both Android platform values select the Android classes, both iOS
 * values select the iOS classes where one exists, and any other platform gets the Unity class.
 * Each method adds one component and returns it as the base type.
 */
using Assets.Code.Managers.ApplicationInfo;
using Assets.Code.Managers.DeviceInfo;
using Assets.Code.Managers.LocalNotification;
using Assets.Code.Managers.Screen;
using Assets.Code.Managers.Sharing;
using UnityEngine;

namespace Assets.Code.Managers
{
	/// <summary>Adds to an object the native managers of the platform the game runs on.</summary>
	public static class ManagerFactory
	{
		/// <summary>
		/// Either Android platform value counts as Android, and IsIos treats its two values the
		/// same way.
		/// </summary>
		private static bool IsAndroid => PlatformHelper.Main == Platform.Android || PlatformHelper.Main == Platform.ZenvalorAndroid;

		private static bool IsIos => PlatformHelper.Main == Platform.iOS || PlatformHelper.Main == Platform.ZenvalorIOS;

		public static AbstractSharingManager AddSharingManager(GameObject gameObject)
		{
			if (IsAndroid)
				return gameObject.AddComponent<AndroidSharingManager>();
			if (IsIos)
				return gameObject.AddComponent<IosSharingManager>();
			return gameObject.AddComponent<UnitySharingManager>();
		}

		/// <summary>
		/// Device info, screen and application info have no iOS class, so iOS falls through to the
		/// Unity one.
		/// </summary>
		public static UnityDeviceInfoManager AddDeviceInfoManager(GameObject gameObject)
		{
			return IsAndroid ? gameObject.AddComponent<AndroidDeviceInfoManager>() : gameObject.AddComponent<UnityDeviceInfoManager>();
		}

		public static UnityScreenManager AddScreenManager(GameObject gameObject)
		{
			return IsAndroid ? gameObject.AddComponent<AndroidScreenManager>() : gameObject.AddComponent<UnityScreenManager>();
		}

		public static UnityApplicationInfoManager AddApplicationInfoManager(GameObject gameObject)
		{
			return IsAndroid ? gameObject.AddComponent<AndroidApplicationInfoManager>() : gameObject.AddComponent<UnityApplicationInfoManager>();
		}

		/// <summary>
		/// Android is checked before iOS, so a platform that matches neither ends with the Unity
		/// fallback.
		/// </summary>
		public static UnityLocalNotificationManager AddLocalNotificationManager(GameObject gameObject)
		{
			if (IsAndroid)
				return gameObject.AddComponent<AndroidLocalNotificationManager>();
			if (IsIos)
				return gameObject.AddComponent<IosLocalNotificationManager>();
			return gameObject.AddComponent<UnityLocalNotificationManager>();
		}
	}
}
