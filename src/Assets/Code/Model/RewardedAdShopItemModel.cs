using Assets.Code.Model.ClaimableRewards;
using Assets.Code.Model.Proto.Content;

namespace Assets.Code.Model
{
	/// <summary>An item given for watching an ad; its id is the ad placement's.</summary>
	public class RewardedAdShopItemModel : ShopItemModel
	{
		public RewardedAdShopItemModel(ShopItemProto proto, ShopItemType type) : base(proto, type)
		{
		}
	}
}
