using Assets.Code.Model.Proto.Content;
using UnityEngine;

namespace Assets.Code
{
	/// <summary>
	/// The platform the game runs on, from the engine's; the publisher's platforms (Bazaar,
	/// Zenvalor) only in builds made for them, which this one is not.
	/// </summary>
	public static partial class PlatformHelper
	{
		public static Platform Main
		{
			get
			{
				switch (Application.platform)
				{
					case RuntimePlatform.Android:
						return Platform.Android;
					case RuntimePlatform.IPhonePlayer:
						return Platform.iOS;
					default:
						return Platform.Unity;
				}
			}
		}

		public static bool IsZenvalor => Main == Platform.ZenvalorAndroid || Main == Platform.ZenvalorIOS;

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
