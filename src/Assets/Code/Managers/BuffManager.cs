/*
 * Splits the backpack's buffs by the duel flag of their content, and sends requests to equip and
 * unequip a buff. When the reply reports success, the buff is added to or removed from the
 * equipped buff list. The result is then passed to OnGeneralReply, and onOk and onFail go to
 * SendGeneralRequest.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using Assets.Code.Model;
using Assets.Code.Model.Proto;

namespace Assets.Code.Managers
{
	/// <summary>The player's buffs: duel buffs are used in duels only, the others outside them.</summary>
	public class BuffManager : AbstractRequestGameManager
	{
		public IEnumerable<BuffModel> GetAvailableBuffs()
		{
			return Game.PlayerManager.Player.Backpack.Buffs.Where(b => !b.Content.duel);
		}

		public IEnumerable<BuffModel> GetBuffsForDuel()
		{
			return Game.PlayerManager.Player.Backpack.Buffs.Where(b => b.Content.duel);
		}

		public void EquipBuff(BuffModel buff, Action onOk, Action onFail)
		{
			SendGeneralRequest<EquipBuffRequest, EquipBuffReply>(new EquipBuffRequest { buffId = buff.Id }, reply =>
			{
				if (reply.result)
					Game.PlayerManager.Player.Equipment.BuffModels.Add(buff);
				// The changed event fires after the list is updated, so listeners see the
				// equipment as it now stands. It also fires when the server refuses the request.
				buff.changed.Invoke();
				OnGeneralReply<EquipBuffReply>(reply.result);
			}, onOk, onFail);
		}

		public void UnequipBuff(BuffModel buff, Action onOk, Action onFail)
		{
			SendGeneralRequest<UnequipBuffRequest, UnequipBuffReply>(new UnequipBuffRequest { buffId = buff.Id }, reply =>
			{
				if (reply.result)
					Game.PlayerManager.Player.Equipment.BuffModels.Remove(buff);
				buff.changed.Invoke();
				OnGeneralReply<UnequipBuffReply>(reply.result);
			}, onOk, onFail);
		}
	}
}
