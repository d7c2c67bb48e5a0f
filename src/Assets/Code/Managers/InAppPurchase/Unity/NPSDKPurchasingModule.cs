/*
 * A Unity IAP module that, on Configure, registers a single NPSDKStore under that store's name,
 * built from the url and product list given to the constructor.
 */
using Assets.Code.Purchasing.Zenvalor;
using UnityEngine.Purchasing.Extension;

namespace Assets.Code.Managers.InAppPurchase.Unity
{
	/// <summary>Brings the publisher's store (NPSDKStore) to Unity IAP.</summary>
	public class NPSDKPurchasingModule : AbstractPurchasingModule
	{
		private readonly string url;
		private readonly ZenvalorStoreProducts products;

		public NPSDKPurchasingModule(string url, ZenvalorStoreProducts products)
		{
			this.url = url;
			this.products = products;
		}

		public override void Configure()
		{
			RegisterStore(NPSDKStore.Name, new NPSDKStore(url, products));
		}
	}
}
