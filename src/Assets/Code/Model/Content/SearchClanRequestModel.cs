using Assets.Code.View.Elements.Mainscreen.Clans;

namespace Assets.Code.Model.Content
{
	/// <summary>Search filters; no country (or the any-country one) and no type match any.</summary>
	public class SearchClanRequestModel
	{
		public string Name;
		public CountryContentModel Country;
		public TypeOfClan? ClanType;
		public int RequiredTrophies;
		public bool AdvancedSearch;

		public SearchClanRequestModel Clone()
		{
			return (SearchClanRequestModel)MemberwiseClone();
		}
	}
}
