using System.Linq;
using Assets.Code.Model;
using Assets.Code.Model.Proto.Content;

namespace Assets.Code
{
	public static partial class LiveContent
	{
		public static ClanEventProto GetClanEvent(string id) => Model.clanEvents.FirstOrDefault(p => p.id == id);

		/// <summary>The championships window's introduction as content sets it (how many times in all); null when it has none.</summary>
		public static WindowIntroductionModel ChampionshipsIntroduction
		{
			get
			{
				var settings = Model.settings;
				return settings == null || settings.championshipsIntroductionTimes <= 0 ? null : new WindowIntroductionModel("championships",
					new AssetBundleEntryModel(settings.championshipsIntroductionCharacter), settings.championshipsIntroductionTextId, settings.championshipsIntroductionTimes);
			}
		}
	}
}
