using UnityEngine;

namespace Assets.Code.Managers.ApplicationInfo
{
	/// <summary>The application's identity as the build states it.</summary>
	public class UnityApplicationInfoManager : MonoBehaviour
	{
		public virtual string ApplicationId => "com.example.fishing";

		public virtual string ApplicationName => "Fishing";

		public virtual int VersionCode => 1;

		public virtual string VersionName => Config.VersionName;
	}
}
