using Assets.Code.Model.Content.Fish;
using Assets.Code.Model.Proto;

namespace Assets.Code.Model.Duels
{
	/// <summary>A fish the player may pick for a duel.</summary>
	public class DuelFishModel
	{
		public DuelFishModel(DuelSelectFishInfo proto)
		{
			Fish = LiveContent.GetFish(proto.fishId);
			IsInChampionship = proto.inChampionship;
		}

		public FishContentModel Fish { get; private set; }

		public bool IsInChampionship { get; private set; }
	}
}
