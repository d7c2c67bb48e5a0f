namespace Assets.Code.Model.Player
{
	/// <summary>The perks panel of one fishery, the FisheryIndex-th of FisheriesNumber.</summary>
	public class OldGearPerksPanelElementModel
	{
		public FisheryModel Fishery;
		public ExtendedGearModel ExtendedGear;
		public int FisheryIndex;
		public int FisheriesNumber;
	}
}
