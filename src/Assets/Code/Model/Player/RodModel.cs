using System.Collections.Generic;
using System.Linq;
using Assets.Code.Model.Content;
using Assets.Code.Model.Proto;
using Assets.Code.Model.Proto.Content;
using Dallato;

namespace Assets.Code.Model.Player
{
	/// <summary>
	/// A rod of a fishery's extended gear: its level, its drawn properties and the lures assigned to it.
	/// The backpack is null for another player's rod, which then has no lures to show.
	/// </summary>
	public class RodModel
	{
		public class AssignedLure
		{
			public LureModel Lure;
			public bool IsForcedAssigned;
		}

		private readonly BackpackModel backpack;
		private readonly List<string> assignedLures = new List<string>();
		private readonly List<string> forcedLures = new List<string>();

		public RodModel(Rod proto, BackpackModel backpack)
		{
			this.backpack = backpack;
			Update(proto);
		}

		private RodModel(RodInfo info, bool seen)
		{
			ContentItem = LiveContent.GetRod(info.contentId);
			Level = (int)info.level;
			IsNew = !seen;
			Properties = info.properties.Select(p => new RodPropertyModel(p)).ToList();
		}

		/// <summary>Another player's rod, as rankings show it; ownerLevel is the level of its owner.</summary>
		public static RodModel CreateFromRodInfo(RodInfo info, bool seen, int ownerLevel)
		{
			return info == null ? null : new RodModel(info, seen);
		}

		public ulong InstanceId { get; private set; }

		public RodProto ContentItem { get; private set; }

		public int Level { get; private set; }

		public bool IsNew { get; private set; }

		public List<RodPropertyModel> Properties { get; private set; }

		public string Name => ContentItem.translationId.GetLockit();

		public string ExtendedGearId => ContentItem.extendedGearId;

		public FisheryContentModel Fishery => LiveContent.GetFishery(LiveContent.GetExtendedGear(ExtendedGearId).fisheryId);

		/// <summary>The content of the level this rod evolves to; null at the last level.</summary>
		public RodLevelProto NextLevel => ContentItem.levels.FirstOrDefault(l => l.level == Level + 1);

		public int RequiredRodsToEvolve => NextLevel == null ? 0 : NextLevel.requiredRods;

		/// <summary>The assigned lures the player owns.</summary>
		public IEnumerable<AssignedLure> AvailableAssignedLures => backpack == null ? Enumerable.Empty<AssignedLure>() :
			assignedLures.Select(id => backpack.GetLure(id)).Where(lure => lure != null)
				.Select(lure => new AssignedLure { Lure = lure, IsForcedAssigned = forcedLures.Contains(lure.Id) });

		public bool IsAssigned(LureModel lure)
		{
			return assignedLures.Contains(lure.Id);
		}

		public void Update(Rod proto)
		{
			InstanceId = proto.instanceId;
			ContentItem = LiveContent.GetRod(proto.contentId);
			Level = (int)proto.level;
			IsNew = proto.isNew;
			Properties = proto.properties.Select(p => new RodPropertyModel(p)).ToList();
			assignedLures.Clear();
			assignedLures.AddRange(proto.assignedLures);
			forcedLures.Clear();
			forcedLures.AddRange(proto.forcedLures);
		}

		internal void MarkAsSeen()
		{
			IsNew = false;
		}
	}
}
