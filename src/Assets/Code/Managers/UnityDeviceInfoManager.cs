using System.Security.Cryptography;
using System.Text;
using UnityEngine;

namespace Assets.Code.Managers
{
	/// <summary>The device's identity where no native peer answers: the auth id the server gave is kept in the preferences.</summary>
	public class UnityDeviceInfoManager : MonoBehaviour
	{
		private const string AUTH_ID_KEY = "authId";

		public virtual string SecureAndroidMd5
		{
			get
			{
				using (var md5 = MD5.Create())
					return HexUtils.EncodeHex(md5.ComputeHash(Encoding.UTF8.GetBytes(SystemInfo.deviceModel + SystemInfo.deviceName)));
			}
		}

		/// <summary>Null when the device has none (never given, or cleared for a new account).</summary>
		public string GetDeviceAuthId()
		{
			var authId = PlayerPrefs.GetString(AUTH_ID_KEY, null);
			return string.IsNullOrEmpty(authId) ? null : authId;
		}

		public void SetDeviceAuthId(string authId)
		{
			PlayerPrefs.SetString(AUTH_ID_KEY, authId);
			PlayerPrefs.Save();
		}
	}
}
