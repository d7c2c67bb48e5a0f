using System.Collections.Generic;
using Assets.Code.Model.Proto.Content;

namespace Assets.Code
{
	public static partial class LiveContent
	{
		public static List<ShopCategoryProto> ShopCategories => Model.shopCategories;

		public static List<InAppPurchasePackProto> InAppPurchasePacks => Model.inAppPurchasePacks;
	}
}
