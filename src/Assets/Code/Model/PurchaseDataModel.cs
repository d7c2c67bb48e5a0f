namespace Assets.Code.Model
{
	/// <summary>A completed store purchase: the product (Name), its transaction and what was paid.</summary>
	public class PurchaseDataModel
	{
		public PurchaseDataModel(string name, string transactionId, string currencyCode, decimal price)
		{
			Name = name;
			TransactionId = transactionId;
			CurrencyCode = currencyCode;
			Price = price;
		}

		public string Name { get; }

		public string TransactionId { get; }

		public string CurrencyCode { get; }

		public decimal Price { get; }
	}
}
