/*
 * Adapts the Zenvalor payment manager to Unity IAP's IStore interface. Products come from a fixed
 * catalogue keyed by id. Purchase queues a payment and calls Pay, and the manager's success or
 * failure event later dequeues it and reports to the IStoreCallback passed to Initialize. The
 * developer payload serves as the transaction id throughout.
 */
using Assets.Code.Purchasing.Zenvalor;
using System.Linq;
using System.Collections.Generic;
using UnityEngine.Purchasing;
using UnityEngine.Purchasing.Extension;
using System;
using System.Collections.ObjectModel;
using UnityEngine;
using Assets.Code;

/// <summary>
/// Unity IAP store backed by the Zenvalor payment service, allowing one pending payment at a time.
/// </summary>
public class NPSDKStore : IStore
{
    public const string Name = "NPSDK";

    /// <summary>
    /// Each Pay call buys a single unit.
    /// </summary>
    private const int PAYMENT_COUNT = 1;

    /// <summary>
    /// The queue never holds more than one payment, because Purchase refuses while it is non-empty.
    /// Events that arrive while it is empty are only logged.
    /// </summary>
    private Queue<WaitingPayment> waitingPayments = new Queue<WaitingPayment>();
    private IStoreCallback m_Biller;

    private Dictionary<string, ZenvalorStoreProduct> zenvalorProducts;

    private string url;

    public NPSDKStore(string url, ZenvalorStoreProducts products)
    {
        // ToDictionary throws if two catalogue products share an id.
        zenvalorProducts = products.elements.ToDictionary(x => x.Id, x => x);
        this.url = url;
    }

    /// <summary>
    /// This must run before any purchase or product retrieval, because every callback reports
    /// through m_Biller.
    /// </summary>
    public void Initialize(IStoreCallback biller)
    {
        m_Biller = biller;

        Game.Instance.ZenvalorManager.purchaseSuccess += OnPurchaseSuccess;
        Game.Instance.ZenvalorManager.purchaseFailed += OnPurchaseFailed;
        Game.Instance.ZenvalorManager.purchaseOrder += OnPurchaseOrder;
    }

    private void OnPurchaseOrder(string result)
    {
        Debug.Log(string.Format("{0} OnPurchaseOrder: {1}", Name, result));
    }

    private void OnPurchaseFailed(string error)
    {
        Debug.Log(string.Format("{0} OnPurchaseFailed: {1} waitingPayments: {2}", Name, error, waitingPayments.Count));
        if (waitingPayments.Count == 0)
        {
            return;
        }

        // The pending payment is consumed here, so a later Purchase can go ahead.
        var failureDescription = new PurchaseFailureDescription(waitingPayments.Dequeue().product.Id, PurchaseFailureReason.Unknown, error);
        m_Biller.OnPurchaseFailed(failureDescription);
    }

    private void OnPurchaseSuccess(string result)
    {
        if (waitingPayments.Count == 0)
        {
            Debug.Log(string.Format("{0} OnPurchaseSuccess: waitingPayments: {1} result: {2}", Name, waitingPayments.Count, result));
            return;
        }

        var payment = waitingPayments.Dequeue();
        Debug.Log(string.Format("{0} OnPurchaseSuccess: {1} waitingPayments: {2}", Name, payment.transactionId, waitingPayments.Count));
        // The payload stored as transactionId is passed as both the transaction id and the
        // receipt.
        m_Biller.OnPurchaseSucceeded(payment.product.Id, payment.transactionId, payment.transactionId);
    }

    public void FinishTransaction(ProductDefinition product, string transactionId)
    {
        Debug.Log(string.Format("{0} Finishig transaction: {1} for productId: {2}", Name, transactionId, product.id));
    }

    public void Purchase(ProductDefinition product, string developerPayload)
    {
        if (waitingPayments.Count > 0)
        {
            m_Biller.OnPurchaseFailed(new PurchaseFailureDescription(product.id, PurchaseFailureReason.ExistingPurchasePending, "existing purchase pending"));
            return;
        }

        // An id missing from the catalogue throws KeyNotFoundException before anything is queued.
        var payment = new WaitingPayment{product = zenvalorProducts[product.id], transactionId = developerPayload };
        waitingPayments.Enqueue(payment);
        
        Debug.Log(string.Format("{0} id: {1}, unitPrice: {2}, count: {3}, developerPayload: {4}, url: {5}", Name, payment.product.Id, payment.product.Price, PAYMENT_COUNT, developerPayload, url));
        Game.Instance.ZenvalorManager.Pay(payment.product.Id, payment.product.Price, PAYMENT_COUNT, developerPayload, url);
    }

    public void RetrieveProducts(ReadOnlyCollection<ProductDefinition> definitions)
    {
        // Every catalogue product is returned, whatever definitions asks for.
        var products = zenvalorProducts.Values.Select(productInfo =>
        {
            // Prices are stored in hundredths, so 499 becomes 4.99, which is used both as the
            // price string and as the localized price.
            decimal productPrice = (decimal)(productInfo.Price / 100f);
            var metadata = new ProductMetadata(productPrice.ToString(), productInfo.Title, productInfo.Description, productInfo.CurrencyCode, productPrice);
            return new ProductDescription(productInfo.Id, metadata);
        }).ToList();

        m_Biller.OnProductsRetrieved(products);
    }
    
}
