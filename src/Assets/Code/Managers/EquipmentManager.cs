using System;
using Assets.Code.Model.Player;
using Assets.Code.Model.Proto;
using Dallato;

namespace Assets.Code.Managers
{
	/// <summary>Keeps the player's equipment: the lure fished with and the rod that lure is assigned to.</summary>
	public class EquipmentManager : AbstractGameManager
	{
		public OrderedDelegate lureLoadedEvent = new OrderedDelegate();

		public bool IsEquipmentLoaded => Game.PlayerManager.Player?.Equipment?.LureModel != null;

		public void EquipLure(LureModel lure, Action onEquipped)
		{
			Game.ConnectionManager.SendDataAndRegister<EquipLureRequest, EquipLureReply>(new EquipLureRequest { lureId = lure.Id }, reply =>
			{
				if (!reply.success)
					return;
				Game.PlayerManager.Player.Equipment.LureModel = lure;
				UpdateEquipment(true);
				onEquipped();
			});
		}

		/// <summary>Takes the equipped lure's rod from the backpack again; lureLoaded tells those waiting for the lure that it is there.</summary>
		public void UpdateEquipment(bool lureLoaded)
		{
			var player = Game.PlayerManager.Player;
			var equipment = player.Equipment;
			equipment.Rod = equipment.LureModel == null ? null : player.Backpack.GetEquippedRod(equipment.LureModel);
			if (lureLoaded && IsEquipmentLoaded)
				lureLoadedEvent.Invoke();
		}
	}
}
