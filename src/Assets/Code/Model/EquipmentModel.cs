using System.Collections.Generic;
using Assets.Code.Model.Player;

namespace Assets.Code.Model
{
	/// <summary>What the player fishes with: the equipped lure, the rod that lure is assigned to, and the equipped buffs.</summary>
	public class EquipmentModel
	{
		public LureModel LureModel { get; set; }

		public RodModel Rod { get; set; }

		public List<BuffModel> BuffModels { get; } = new List<BuffModel>();
	}
}
