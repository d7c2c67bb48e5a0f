using System.IO;
using System.Security.Cryptography;
using Assets.Code.Model.Proto;
using Assets.Code.Model.Proto.Content;
using UnityEngine;

namespace Assets.Code.Managers
{
	/// <summary>
	/// Keeps the content model the server sent in a cache on the device: the login request tells
	/// the server the cached model's hash, and the server sends the model only when it changed.
	/// </summary>
	public class ContentManager : AbstractGameManager
	{
		private static string CachePath => Path.Combine(Application.persistentDataPath, "content.bytes");

		/// <summary>The MD5 hash (hex) of the cached content model, or null when none is cached.</summary>
		public static string GetCachedContentHash()
		{
			if (!File.Exists(CachePath))
				return null;
			using (var md5 = MD5.Create())
				return HexUtils.EncodeHex(md5.ComputeHash(File.ReadAllBytes(CachePath)));
		}

		/// <summary>
		/// Sets the game up with the content model's bytes and caches them; with no bytes (the
		/// cached model is current) the cached one is used.
		/// </summary>
		public void SetupWithContentData(byte[] data)
		{
			if (data == null || data.Length == 0)
				data = File.ReadAllBytes(CachePath);
			else
				File.WriteAllBytes(CachePath, data);
			LiveContent.Setup(data.DecodeMessage<GameModelProto>());
			Game.OnContentModelAvailable();
		}
	}
}
