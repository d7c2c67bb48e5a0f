using System.Collections.Generic;
using System.Linq;
using Assets.Code.Model.Player;
using Assets.Code.Model.Proto;

namespace Assets.Code.Model.ClaimableRewards
{
	/// <summary>One part of a reward: resources, and lure cards shown one by one.</summary>
	public class ClaimableRewardPartModel
	{
		public ClaimableRewardPartModel(ClaimableRewardPart proto, BackpackModel backpack)
		{
			Id = proto.id;
			IsMainPart = proto.main;
			Claimed = proto.claimed;
			Resources = proto.resources;
			// A lure the player does not own yet gets a model of its own; one card per lure given.
			Lures = proto.items.SelectMany(i => Enumerable.Repeat(backpack.GetLure(i.lureId) ?? new LureModel(new Lure { id = i.lureId }), i.amount)).ToList();
		}

		public int Id { get; }

		public bool IsMainPart { get; }

		public bool Claimed { get; }

		public List<ClaimableRewardResourceItem> Resources { get; }

		public List<LureModel> Lures { get; }

		/// <summary>The lures the player picked where the part lets them choose; sent with the claim.</summary>
		public List<ClaimRewardSingleDraftLures> DraftedLures { get; } = new List<ClaimRewardSingleDraftLures>();
	}
}
