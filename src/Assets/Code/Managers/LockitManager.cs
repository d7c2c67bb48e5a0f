using System.Collections.Generic;
using System.Linq;
using System.Security.Cryptography;
using System.Text;
using UnityEngine;
using LockitEntry = Assets.Code.Model.Proto.Lockit;

namespace Assets.Code.Managers
{
	/// <summary>Holds the texts of the player's language.</summary>
	public class LockitManager : AbstractGameManager
	{
		private const string LANGUAGE_KEY = "language";
		private const string DEFAULT_LANGUAGE = "en";

		private readonly Dictionary<string, string> texts = new Dictionary<string, string>();

		public string GetLanguage()
		{
			return PlayerPrefs.GetString(LANGUAGE_KEY, DEFAULT_LANGUAGE);
		}

		/// <summary>A hash of the texts held for the language, so the server can tell whether they are current; null when none are held.</summary>
		public string GetLanguageHash(string language)
		{
			if (texts.Count == 0 || language != GetLanguage())
				return null;
			var all = string.Join("\n", texts.OrderBy(t => t.Key, System.StringComparer.Ordinal).Select(t => t.Key + "=" + t.Value));
			using (var md5 = MD5.Create())
				return HexUtils.EncodeHex(md5.ComputeHash(Encoding.UTF8.GetBytes(all)));
		}

		public void SetupWithLockitReply(List<LockitEntry> sentences)
		{
			texts.Clear();
			foreach (var sentence in sentences)
				texts[sentence.key] = sentence.value;
		}

		public string GetText(string id)
		{
			string text;
			return id != null && texts.TryGetValue(id, out text) ? text : null;
		}
	}
}
