/*
 * The two panels the gear window can switch between: rods and perks.
 */
namespace Assets.Code.View.Elements.Mainscreen.Gear
{
	public enum GearPanelType { RODS, PERKS }
}
