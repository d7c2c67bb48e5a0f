/*
 * Reads the secure Android id hash and the build version from its Java peer on every access, with
 * no caching at this level.
 */
using UnityEngine;

namespace Assets.Code.Managers.Native.Android
{
    public class DeviceInfoManager : Manager
    {
        public string SecureAndroidMd5
        {
            get { return androidJavaObject.Call<string>("getSecureAndroidMd5"); }
        }

        public int BuildVersion
        {
            get { return androidJavaObject.Call<int>("getBuildVersion"); }
        }
    }
}
