/*
 * Exposes the app's id, name, version code and version name by calling same-named getters on its
 * Java peer each time a property is read. Nothing is cached, and the peer must already exist, so
 * these work only after Awake has run.
 */
using UnityEngine;

namespace Assets.Code.Managers.Native.Android
{
    public class ApplicationInfoManager : Manager
    {
        public string ApplicationId
        {
            get { return androidJavaObject.Call<string>("getApplicationId"); }
        }

        public string ApplicationName
        {
            get { return androidJavaObject.Call<string>("getApplicationName"); }
        }

        public int VersionCode
        {
            get { return androidJavaObject.Call<int>("getVersionCode"); }
        }

        public string VersionName
        {
            get { return androidJavaObject.Call<string>("getVersionName"); }
        }
    }
}
