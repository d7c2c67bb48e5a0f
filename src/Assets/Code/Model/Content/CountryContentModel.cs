using System.Linq;
using Assets.Code.Model.Proto.Content;

namespace Assets.Code.Model.Content
{
	public class CountryContentModel
	{
		/// <summary>Stands for no country in particular (an empty id), for searches over all countries.</summary>
		public static readonly CountryContentModel AnyCountry = new CountryContentModel(new CountryProto { id = "", translationId = "anyCountry" });

		public CountryContentModel(CountryProto proto)
		{
			Id = proto.id;
			TranslationId = proto.translationId;
		}

		/// <summary>The country of the player's profile; any country when the content has no such country.</summary>
		public static CountryContentModel PlayerCountry => LiveContent.AllCountries.FirstOrDefault(c => c.Id == Game.Instance.PlayerManager.Player.Profile.Country) ?? AnyCountry;

		public string Id { get; private set; }

		public string TranslationId { get; private set; }
	}
}
