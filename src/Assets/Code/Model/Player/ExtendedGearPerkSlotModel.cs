using Assets.Code.Model.Equipement;
using Assets.Code.Model.Proto;

namespace Assets.Code.Model.Player
{
	/// <summary>A perk slot of an extended gear; an empty slot has no perk model.</summary>
	public class ExtendedGearPerkSlotModel
	{
		public ExtendedGearPerkSlotModel(ExtendedGearModel extendedGear, int index, PerkSlot proto)
		{
			ExtendedGear = extendedGear;
			Index = index;
			PerkModel = BasePerkModel.Create(proto.perkId);
			IsNew = proto.isNew;
		}

		public ExtendedGearModel ExtendedGear { get; private set; }

		public int Index { get; private set; }

		public BasePerkModel PerkModel { get; private set; }

		public bool IsNew { get; private set; }
	}
}
