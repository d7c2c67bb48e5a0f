// Stand-in for the game server's content model and texts: the GameModelProto and the lockit it serves, built in code.
// Each area adds its part in Content.<Area>.cs.
using System.Collections.Generic;
using System.IO;
using System.Security.Cryptography;
using Assets.Code.Model.Proto;
using Assets.Code.Model.Proto.Content;

namespace Server
{
	public static partial class Content
	{
		private static byte[] bytes;

		/// <summary>The content model's encoded bytes, as LoginReply carries them.</summary>
		public static byte[] Bytes => bytes ?? (bytes = ProtoUtils.EncodeMessage(Build()));

		/// <summary>The lowercase hex MD5 of the bytes, which the game sends back as the hash of its cached copy.</summary>
		public static string Hash
		{
			get
			{
				using (var md5 = MD5.Create())
					return HexUtils.EncodeHex(md5.ComputeHash(Bytes));
			}
		}

		public static GameModelProto Build()
		{
			var model = new GameModelProto();
			AddLogin(model);
			AddFishing(model);
			AddGear(model);
			AddClans(model);
			AddEvents(model);
			AddDuels(model);
			AddShop(model);
			AddProgress(model);
			AddPlatform(model);
			return model;
		}

		/// <summary>The English texts of the lockit ids the game shows.</summary>
		public static Dictionary<string, string> Texts()
		{
			var texts = new Dictionary<string, string>();
			TextsLogin(texts);
			TextsFishing(texts);
			TextsGear(texts);
			TextsClans(texts);
			TextsEvents(texts);
			TextsDuels(texts);
			TextsShop(texts);
			TextsProgress(texts);
			TextsPlatform(texts);
			return texts;
		}

		static partial void AddLogin(GameModelProto model);
		static partial void AddFishing(GameModelProto model);
		static partial void AddGear(GameModelProto model);
		static partial void AddClans(GameModelProto model);
		static partial void AddEvents(GameModelProto model);
		static partial void AddDuels(GameModelProto model);
		static partial void AddShop(GameModelProto model);
		static partial void AddProgress(GameModelProto model);
		static partial void AddPlatform(GameModelProto model);

		static partial void TextsLogin(Dictionary<string, string> texts);
		static partial void TextsFishing(Dictionary<string, string> texts);
		static partial void TextsGear(Dictionary<string, string> texts);
		static partial void TextsClans(Dictionary<string, string> texts);
		static partial void TextsEvents(Dictionary<string, string> texts);
		static partial void TextsDuels(Dictionary<string, string> texts);
		static partial void TextsShop(Dictionary<string, string> texts);
		static partial void TextsProgress(Dictionary<string, string> texts);
		static partial void TextsPlatform(Dictionary<string, string> texts);
	}
}
