using System;
using System.Collections.Generic;
using System.Linq;
using Assets.Code.Model.Equipement;
using Assets.Code.Model.Messages;
using Assets.Code.Model.Player;
using Assets.Code.Model.Proto;

namespace Assets.Code.Managers
{
	/// <summary>
	/// The gear requests: evolving and seeing rods, redrawing rod properties, assigning lures to rods,
	/// the extended gear's licence and its perk shuffles. Each reply's rods and gears replace the
	/// backpack's, as do the gears the server pushes.
	/// </summary>
	public class GearManager : AbstractGameManager
	{
		private BackpackModel Backpack => Game.PlayerManager.Player.Backpack;

		/// <summary>The rod of the last evolve that succeeded.</summary>
		public RodModel EvolvedRod { get; private set; }

		public override void OnGameStarted()
		{
			base.OnGameStarted();
			Game.ConnectionManager.Register<ExtendedGearsInfo>(OnExtendedGearsInfo);
		}

		/// <summary>The resource rods are used up; the evolved rod takes the next level.</summary>
		public void EvolveRod(RodModel rod, List<RodModel> resourceRods, Action onEvolved)
		{
			var request = new EvolveRodRequest { rodId = rod.InstanceId };
			request.resourceRodIds.AddRange(resourceRods.Select(r => r.InstanceId));
			Game.ConnectionManager.SendDataAndRegister<EvolveRodRequest, EvolveRodReply>(request, reply =>
			{
				if (!reply.success)
					return;
				resourceRods.ForEach(r => Backpack.Rods.Remove(r));
				rod.Update(reply.rod);
				EvolvedRod = rod;
				onEvolved();
			});
		}

		public void MarkRodAsSeen(RodModel rod, Action onSeen)
		{
			Game.ConnectionManager.SendDataAndRegister<MarkRodAsSeenRequest, MarkRodAsSeenReply>(new MarkRodAsSeenRequest { rodId = rod.InstanceId }, reply =>
			{
				rod.MarkAsSeen();
				onSeen();
			});
		}

		/// <summary>The server draws the property again if the price is still the property's and the player can pay it.</summary>
		public void RedrawRodProperty(RodModel rod, RodPropertyModel property, int price, Action<float> onRedrawn, Action onNotEnoughResources, Action onFailed)
		{
			var request = new RedrawRodPropertyRequest { rodId = rod.InstanceId, propertyId = property.Id, price = price };
			Game.ConnectionManager.SendDataAndRegister<RedrawRodPropertyRequest, RedrawRodPropertyReply>(request, reply =>
			{
				if (reply.success)
				{
					property.RawValue = reply.value;
					onRedrawn(reply.value);
				}
				else if (reply.notEnoughResources)
					onNotEnoughResources();
				else
					onFailed();
			});
		}

		/// <summary>The lure is forced onto the rod; the rods it leaves come back changed too.</summary>
		public void ForceAssignLureToRod(RodModel rod, LureModel lure, Action onAssigned)
		{
			Game.ConnectionManager.SendDataAndRegister<ForceAssignLureToRod, ForceAssignLureToRodReply>(new ForceAssignLureToRod { rodId = rod.InstanceId, lureId = lure.Id }, reply =>
			{
				if (!reply.success)
					return;
				reply.rods.ForEach(proto => Backpack.Rods.FirstOrDefault(r => r.InstanceId == proto.instanceId)?.Update(proto));
				onAssigned();
			});
		}

		public void UnassignForcedLures(RodModel rod, Action onUnassigned)
		{
			Game.ConnectionManager.SendDataAndRegister<UnassignForcedLureFromRod, UnassignForcedLureFromRodReply>(new UnassignForcedLureFromRod { rodId = rod.InstanceId }, reply =>
			{
				if (!reply.success)
					return;
				rod.Update(reply.rod);
				onUnassigned();
			});
		}

		/// <summary>Buys the extended gear's licence.</summary>
		public void UpgradeExtendedGearToPremium(ExtendedGearModel gear, Action onUpgraded, Action onFailed)
		{
			Game.ConnectionManager.SendDataAndRegister<UpgradeExtendedGearToPremiumRequest, UpgradeExtendedGearToPremiumReply>(new UpgradeExtendedGearToPremiumRequest { extendedGearId = gear.Id }, reply =>
			{
				if (reply.success)
				{
					gear.Update(reply.extendedGear);
					onUpgraded();
				}
				else
					onFailed();
			});
		}

		/// <summary>Draws the perks the slot may take instead of its own; one of them is then chosen with ChooseShuffledPerk.</summary>
		public void ShufflePerk(ExtendedGearPerkSlotModel slot, Action<List<BasePerkModel>> onShuffled, Action onFailed)
		{
			var request = new ShuffleExtendedGearPerkRequest { extendedGearId = slot.ExtendedGear.Id, slot = slot.Index };
			Game.ConnectionManager.SendDataAndRegister<ShuffleExtendedGearPerkRequest, ShuffleExtendedGearPerkReply>(request, reply =>
			{
				if (reply.success)
					onShuffled(reply.perks.Select(p => BasePerkModel.Create(p.perkId)).ToList());
				else
					onFailed();
			});
		}

		public void ChooseShuffledPerk(ExtendedGearPerkSlotModel slot, BasePerkModel perk, Action onChosen)
		{
			var request = new ConfirmShuffledExtendedGearPerkRequest { extendedGearId = slot.ExtendedGear.Id, slot = slot.Index, perkId = perk.Id };
			Game.ConnectionManager.SendDataAndRegister<ConfirmShuffledExtendedGearPerkRequest, ChooseShuffledExtendedGearPerkReply>(request, reply =>
			{
				if (reply.success)
					slot.ExtendedGear.Update(reply.extendedGear);
				onChosen();
			});
		}

		/// <summary>A gear that reached a new level is announced with a message.</summary>
		private void OnExtendedGearsInfo(ExtendedGearsInfo info)
		{
			foreach (var proto in info.extendedGears)
			{
				var gear = Backpack.GetExtendedGear(proto.id);
				if (gear == null)
					continue;
				var level = gear.Level;
				gear.Update(proto);
				if (gear.Level > level)
					Game.MessagesManager.AddMessage(new ExtendedGearLevelUpMessage(gear));
			}
		}
	}
}
