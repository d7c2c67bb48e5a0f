namespace Assets.Code.Purchasing.Zenvalor
{
	/// <summary>A payment sent to the publisher's service and not answered yet.</summary>
	public class WaitingPayment
	{
		public ZenvalorStoreProduct product;
		public string transactionId;
	}
}
