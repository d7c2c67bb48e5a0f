using Assets.Code.Model.Player;

namespace Assets.Code.View.Elements.Gear.NewGear
{
	public class GearFishSelectionElementModel
	{
		public LureModel lureModel;
		/// <summary>The rod the lure is assigned to; null when none.</summary>
		public RodModel rodModel;
	}
}
