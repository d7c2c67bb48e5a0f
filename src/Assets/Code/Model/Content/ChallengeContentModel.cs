using System.Collections.Generic;
using System.Linq;
using Assets.Code.Model.Proto.Content;

namespace Assets.Code.Model.Content
{
	/// <summary>A challenge: its fish (or its whole fishery), its shop bundle and its rewards by place.</summary>
	public class ChallengeContentModel
	{
		public class BundleModel
		{
			public string Id { get; set; }
		}

		private readonly List<RankingRewardContentModel> rewards;

		/// <summary>No challenge: no fish, no bundle (its id is null), no rewards.</summary>
		public ChallengeContentModel()
		{
			Bundle = new BundleModel();
			rewards = new List<RankingRewardContentModel>();
		}

		public ChallengeContentModel(ChallengeProto proto)
		{
			Id = proto.id;
			NameId = proto.nameId;
			FisheryId = proto.fisheryId;
			FishId = proto.fishId;
			Bundle = new BundleModel { Id = proto.bundleId };
			rewards = proto.rewards.Select(r => new RankingRewardContentModel(r)).OrderBy(r => r.MinPlace).ToList();
		}

		public string Id { get; }
		public string NameId { get; }
		public string FisheryId { get; }
		/// <summary>Empty when every fish of the fishery counts.</summary>
		public string FishId { get; }
		public BundleModel Bundle { get; }

		public bool IsWholeFisheryActive()
		{
			return string.IsNullOrEmpty(FishId);
		}

		public int GetLastRewardablePlace()
		{
			return rewards.Count == 0 ? 0 : rewards.Max(r => r.MaxPlace);
		}

		public RankingRewardContentModel GetRewardForPlace(int place)
		{
			return rewards.FirstOrDefault(r => place >= r.MinPlace && place <= r.MaxPlace);
		}

		public List<RankingRewardContentModel> GetRewards()
		{
			return rewards;
		}
	}
}
