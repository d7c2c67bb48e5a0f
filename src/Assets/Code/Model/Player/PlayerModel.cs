/*
 * Fills the player's sub-models from a PlayerInfo message. Each sub-model is created once and
 * updated in place. Setup skips any section the message lacks, and it fills the backpack before
 * the equipment, because the equipment finds its lure, rod and buffs by looking them up in the
 * backpack.
 */
using System.Linq;
using Assets.Code.Model.Backpack;
using Assets.Code.Model.Proto;
using EquipmentProto = Assets.Code.Model.Proto.Equipment;

namespace Assets.Code.Model.Player
{
	/// <summary>The player's own state as the server last sent it; each part keeps its model, so views follow it.</summary>
	public class PlayerModel
	{
		public PlayerProfileModel Profile { get; } = new PlayerProfileModel();

		public BackpackModel Backpack { get; } = new BackpackModel();

		public EquipmentModel Equipment { get; } = new EquipmentModel();

		public TimedBoosterInfoModel TimedBoosters { get; } = new TimedBoosterInfoModel();

		public ResourcesModel Resources => Backpack.Resources;

		public int MinigameComboRecord { get; private set; }

		/// <summary>True once the player's data has arrived.</summary>
		public bool IsSetup { get; private set; }

		public void Setup(PlayerInfo info)
		{
			if (info.backpack != null)
				Backpack.Update(info.backpack);
			if (info.equipment != null)
				SetupEquipment(info.equipment);
			if (info.timedBoosterInfo != null)
				TimedBoosters.Update(info.timedBoosterInfo);
			MinigameComboRecord = info.minigameComboRecord;
			if (info.generalInfo != null)
				Profile.Update(info);
			// This is set even when every section was absent.
			IsSetup = true;
		}

		private void SetupEquipment(EquipmentProto proto)
		{
			Equipment.LureModel = Backpack.GetLure(proto.lureId);
			// The rod is found through the lure's assignment, so with no equipped lure there is no
			// rod either.
			Equipment.Rod = Equipment.LureModel == null ? null : Backpack.GetEquippedRod(Equipment.LureModel);
			Equipment.BuffModels.Clear();
			// A buff id with no matching backpack buff is dropped, so the list never holds null.
			Equipment.BuffModels.AddRange(proto.buffIds.Select(id => Backpack.Buffs.Find(b => b.Id == id)).Where(b => b != null));
		}
	}
}
