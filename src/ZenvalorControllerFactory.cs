using UnityEngine;
using Assets.Code;

public static class ZenvalorControllerFactory
{
	/// <summary>
	/// Adds the controller as a component on go. Any platform other than the two Zenvalor ones gets
	/// the editor controller.
	/// </summary>
	public static ZenvalorController Create(Platform platform, GameObject go)
	{
		switch(platform)
		{
			case Platform.ZenvalorAndroid:
				return go.AddComponent<ZenvalorAndroidController>();
			case Platform.ZenvalorIOS:
				return go.AddComponent<ZenvalorIOSController>();
			default:
				return go.AddComponent<ZenvalorUnityController>();
		}
	}
}
