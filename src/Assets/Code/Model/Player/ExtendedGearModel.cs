/*
 * Mirrors one extended gear record from the server. The constructor and each later Update copy the
 * proto's flags and level, look the content up by id and rebuild the perk slots, so a holder of
 * the same model sees new values. Derived properties read game state on every access instead of
 * caching it.
 */
using System.Collections.Generic;
using System.Linq;
using Assets.Code.Model.Proto;
using Assets.Code.Model.Proto.Content;

namespace Assets.Code.Model.Player
{
	/// <summary>
	/// The player's extended gear of one fishery: its licence (premium), whether its rods are locked,
	/// and its perk slots.
	/// </summary>
	public class ExtendedGearModel : IExtendedGearModel
	{
		public ExtendedGearModel(ExtendedGear proto)
		{
			Update(proto);
		}

		public string Id { get; private set; }

		public ExtendedGearProto Content { get; private set; }

		public FisheryModel Fishery => Game.Instance.FisheryManager.GetFishery(Content.fisheryId);

		public bool IsPremium { get; private set; }

		public bool AreRodsLocked { get; private set; }

		public int Level { get; private set; }

		public int MinLevelToUnlockRods => Content.minLevelToUnlockRods;

		/// <summary>
		/// The rods must be unlocked and the profile level must reach the content minimum; with a
		/// minimum of 10, level 12 gives true and level 9 gives false.
		/// </summary>
		public bool RodsFullyUnlocked => !AreRodsLocked && MinLevelToUnlockRods <= Game.Instance.PlayerManager.Player.Profile.Level;

		public List<ExtendedGearPerkSlotModel> PerkSlots { get; } = new List<ExtendedGearPerkSlotModel>();

		public IEnumerable<ExtendedGearPerkSlotModel> Perks => PerkSlots.Where(slot => slot.PerkModel != null);

		public void Update(ExtendedGear proto)
		{
			Id = proto.id;
			Content = LiveContent.GetExtendedGear(proto.id);
			IsPremium = proto.premium;
			AreRodsLocked = proto.rodsLocked;
			Level = proto.level;
			// The slots are rebuilt rather than patched, so old slot objects are dropped and each
			// new slot takes its position in proto.slots as its index.
			PerkSlots.Clear();
			PerkSlots.AddRange(proto.slots.Select((slot, index) => new ExtendedGearPerkSlotModel(this, index, slot)));
		}
	}
}
