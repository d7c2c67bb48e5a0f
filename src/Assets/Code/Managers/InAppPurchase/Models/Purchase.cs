/*
 * Immutable record of a completed purchase: the item id, the store transaction id, and a payload
 * that the Unity adapter fills with the product's receipt.
 */
namespace Assets.Code.Managers.InAppPurchase.Models
{
    public class Purchase
    {
        public Purchase(string itemId, string transactionId, string payload)
        {
            ItemId = itemId;
            TransactionId = transactionId;
            Payload = payload;
        }

        public string ItemId { get; private set; }
        public string TransactionId { get; private set; }
        public string Payload { get; private set; }
    }
}
