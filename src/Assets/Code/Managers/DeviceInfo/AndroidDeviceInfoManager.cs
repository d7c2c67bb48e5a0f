/*
 * Supplies the Android secure-ID hash by delegating to a native Android component that it attaches
 * to the same GameObject in Awake. The first non-null value is cached; a null result is not kept,
 * so the native call repeats on each read until it returns a value.
 */
using Assets.Code.Managers.Native.Android;
using UnityEngine;

namespace Assets.Code.Managers.DeviceInfo
{
    public class AndroidDeviceInfoManager : UnityDeviceInfoManager
    {
        private Managers.Native.Android.DeviceInfoManager nativeAndroidDeviceIdManager;

        private string secureAndroidMd5;
        public override string SecureAndroidMd5
        {
            get { return secureAndroidMd5 ?? (secureAndroidMd5 = nativeAndroidDeviceIdManager.SecureAndroidMd5); }
        }

        private void Awake()
        {
            nativeAndroidDeviceIdManager = gameObject.AddComponent<Managers.Native.Android.DeviceInfoManager>();
        }
    }
}
