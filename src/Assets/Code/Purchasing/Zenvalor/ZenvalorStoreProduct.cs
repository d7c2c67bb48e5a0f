namespace Assets.Code.Purchasing.Zenvalor
{
	/// <summary>A product of the publisher's payment service; Price is in cents.</summary>
	public class ZenvalorStoreProduct
	{
		public string Id;
		public int Price;
		public string Title;
		public string Description;
		public string CurrencyCode;
	}
}
