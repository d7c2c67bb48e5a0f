using System.Collections.Generic;
using Assets.Code.Model.Player;

namespace Assets.Code.Model
{
	public class GearNewRodsPanelModel
	{
		/// <summary>One element per fishery, to choose among them.</summary>
		public List<GearNewRodsPanelElementModel> ElementModels;
		public GearNewRodsPanelElementModel CurrentElementModel;
	}
}
