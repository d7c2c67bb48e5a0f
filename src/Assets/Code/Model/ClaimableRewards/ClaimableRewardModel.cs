using System.Collections.Generic;
using System.Linq;
using Assets.Code.Model.Player;
using Assets.Code.Model.Proto;
using Assets.Code.Model.Proto.Content;

namespace Assets.Code.Model.ClaimableRewards
{
	/// <summary>A reward the server grants in parts, each claimed on its own; the server's replies update it.</summary>
	public class ClaimableRewardModel
	{
		private readonly BackpackModel backpack;

		public ClaimableRewardModel(ClaimableReward proto, BackpackModel backpack)
		{
			this.backpack = backpack;
			Update(proto);
		}

		public string Id { get; private set; }

		public List<ClaimableRewardPartModel> Parts { get; private set; }

		public bool FullClaimed => Parts.All(p => p.Claimed);

		/// <summary>The soft currency all parts give.</summary>
		public int SC => Parts.SelectMany(p => p.Resources).Where(r => r.type == ResourceTypeEnumProto.SOFT_CURRENCY).Sum(r => r.amount);

		/// <summary>The hard currency all parts give.</summary>
		public int HC => Parts.SelectMany(p => p.Resources).Where(r => r.type == ResourceTypeEnumProto.HARD_CURRENCY).Sum(r => r.amount);

		public ClaimableRewardPartModel GetNextPartToClaim()
		{
			return Parts.FirstOrDefault(p => !p.Claimed);
		}

		public void Update(ClaimRewardPartReply reply)
		{
			Update(reply.reward);
		}

		private void Update(ClaimableReward proto)
		{
			Id = proto.id;
			Parts = proto.parts.Select(p => new ClaimableRewardPartModel(p, backpack)).ToList();
		}
	}
}
