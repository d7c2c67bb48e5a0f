/*
 * Holds, as public fields with no logic, a clan's name, description, avatar, country, clan type
 * and required trophy count.
 */
using Assets.Code.Model.Content;
using Assets.Code.View.Elements.Mainscreen.Clans;

namespace Assets.Code.Model.Clans
{
    public class CreateClanModel
    {
        public string Name;
        public string Description;
        public ClanAvatarContentModel Avatar;
        public CountryContentModel Country;
        public TypeOfClan ClanType;
        public int RequiredTrophies;
    }
}
