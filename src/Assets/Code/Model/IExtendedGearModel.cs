using System.Collections.Generic;
using Assets.Code.Model.Player;

namespace Assets.Code.Model
{
	/// <summary>A fishery's extended gear: its rods and the perks in its slots.</summary>
	public interface IExtendedGearModel
	{
		string Id { get; }

		bool RodsFullyUnlocked { get; }

		/// <summary>The slots that hold a perk.</summary>
		IEnumerable<ExtendedGearPerkSlotModel> Perks { get; }
	}
}
