/*
 * Kinds of extended gear perk; fish is the only one.
 */
namespace Assets.Code.Model.Content.Fish
{
	public enum ExtendedGearPerkType { FISH }
}
