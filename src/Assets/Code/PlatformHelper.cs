using Assets.Code.Model.Proto.Content;
using UnityEngine;

namespace Assets.Code
{
	/// <summary>
	/// The platform the game runs on, from the engine's and the build's publisher: a publisher's
	/// build runs as the publisher's platform on the device, and in the editor as Unity with the
	/// publisher's flag.
	/// </summary>
	public static class PlatformHelper
	{
		/// <summary>The build setting naming the publisher the build is made for (ZenvalorAndroid, ZenvalorIOS), or none (0).</summary>
		public static Platform Publisher { get; set; }

		public static Platform Main
		{
			get
			{
				switch (Application.platform)
				{
					case RuntimePlatform.Android:
						return Publisher == 0 ? Platform.Android : Platform.ZenvalorAndroid;
					case RuntimePlatform.IPhonePlayer:
						return Publisher == 0 ? Platform.iOS : Platform.ZenvalorIOS;
					default:
						return Platform.Unity | Publisher;
				}
			}
		}

		public static bool IsZenvalor => (Main & (Platform.ZenvalorAndroid | Platform.ZenvalorIOS)) != 0;

		public static PlatformTypeEnumProto Convert(Platform platform)
		{
			switch (platform)
			{
				case Platform.Android:
					return PlatformTypeEnumProto.ANDROID;
				case Platform.iOS:
					return PlatformTypeEnumProto.IOS;
				case Platform.Bazaar:
					return PlatformTypeEnumProto.BAZAAR;
				case Platform.ZenvalorAndroid:
					return PlatformTypeEnumProto.ZENVALOR_ANDROID;
				case Platform.ZenvalorIOS:
					return PlatformTypeEnumProto.ZENVALOR_IOS;
				default:
					return PlatformTypeEnumProto.UNITY;
			}
		}
	}
}
