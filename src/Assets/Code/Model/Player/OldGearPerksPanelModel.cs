using System.Collections.Generic;

namespace Assets.Code.Model.Player
{
	public class OldGearPerksPanelModel
	{
		/// <summary>One element per fishery, to choose among them.</summary>
		public List<OldGearPerksPanelElementModel> ElementModels;
		public OldGearPerksPanelElementModel CurrentElementModel;
	}
}
