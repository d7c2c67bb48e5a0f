using System;
using System.Collections.Generic;
using System.Linq;
using Assets.Code.Model.Backpack;
using Assets.Code.View.Elements.Mainscreen.Events.ShortEvents;
using BackpackProto = Assets.Code.Model.Proto.Backpack;

namespace Assets.Code.Model.Player
{
	/// <summary>
	/// What the player owns, as the server last sent it. Each item keeps its model across updates, so
	/// views that hold a model or a list see the new values.
	/// </summary>
	public class BackpackModel
	{
		private readonly Dictionary<string, BoosterModel> boosters = new Dictionary<string, BoosterModel>();

		public ResourcesModel Resources { get; } = new ResourcesModel();

		public List<LureModel> Lures { get; } = new List<LureModel>();

		public List<RodModel> Rods { get; } = new List<RodModel>();

		public List<BuffModel> Buffs { get; } = new List<BuffModel>();

		public List<ExtendedGearModel> ExtendedGears { get; } = new List<ExtendedGearModel>();

		/// <summary>How many lures have enough cards to be fused.</summary>
		public AmountNotification LureFusionCountModel { get; } = new AmountNotification();

		public void Update(BackpackProto proto)
		{
			Resources.Update(proto.resources);
			Sync(Lures, proto.lures, (m, p) => m.Id == p.id, p => new LureModel(p), (m, p) => m.Update(p));
			Sync(ExtendedGears, proto.extendedGears, (m, p) => m.Id == p.id, p => new ExtendedGearModel(p), (m, p) => m.Update(p));
			Sync(Rods, proto.rods, (m, p) => m.InstanceId == p.instanceId, p => new RodModel(p, this), (m, p) => m.Update(p));
			Sync(Buffs, proto.buffs, (m, p) => m.Id == p.id, p => new BuffModel(p), (m, p) => { m.Amount = p.amount; m.changed.Invoke(); });
			foreach (var booster in boosters.Values)
				booster.Amount = 0;
			foreach (var booster in proto.boosters)
				GetBooster(booster.id).Amount = booster.amount;
			LureFusionCountModel.Amount = proto.fuseableLures;
		}

		/// <summary>Makes the models match the protos in order, updating the model already held for a proto.</summary>
		private static void Sync<TModel, TProto>(List<TModel> models, List<TProto> protos, Func<TModel, TProto, bool> same, Func<TProto, TModel> create, Action<TModel, TProto> update)
		{
			var old = models.ToList();
			models.Clear();
			foreach (var proto in protos)
			{
				var model = old.FirstOrDefault(m => same(m, proto));
				if (model == null)
					model = create(proto);
				else
					update(model, proto);
				models.Add(model);
			}
		}

		public LureModel GetLure(string id)
		{
			return Lures.Find(l => l.Id == id);
		}

		/// <summary>The booster's model, kept for good; it has no boosters until the server gives some.</summary>
		public BoosterModel GetBooster(string id)
		{
			BoosterModel booster;
			if (!boosters.TryGetValue(id, out booster))
				boosters[id] = booster = new BoosterModel(id);
			return booster;
		}

		/// <summary>The rod the lure is assigned to, or null.</summary>
		public RodModel GetEquippedRod(LureModel lure)
		{
			return Rods.FirstOrDefault(r => r.IsAssigned(lure));
		}

		public ExtendedGearModel GetExtendedGear(string id)
		{
			return ExtendedGears.Find(g => g.Id == id);
		}

		public IEnumerable<RodModel> GetRodsForExtendedGearId(string id)
		{
			return Rods.Where(r => r.ExtendedGearId == id);
		}

		public RodModel GetBestRod(string extendedGearId)
		{
			return GetRodsForExtendedGearId(extendedGearId).OrderByDescending(r => r.Level).FirstOrDefault();
		}
	}
}
