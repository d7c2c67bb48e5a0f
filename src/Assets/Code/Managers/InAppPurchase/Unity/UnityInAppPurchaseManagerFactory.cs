using Assets.Code.Managers.InAppPurchase.Enums;
using UnityEngine;

namespace Assets.Code.Managers.InAppPurchase.Unity
{
    /// <summary>
    /// Always returns the Zenvalor manager; googlePlayPublicKey is not used.
    /// </summary>
    public static class UnityInAppPurchaseManagerFactory
    {
        public static Managers.InAppPurchase.InAppPurchaseManager CreateInAppPurchaseManager(GameObject gameObject, string googlePlayPublicKey)
        {
            return gameObject.AddComponent<ZenvalorUnityInAppPurchaseManager>();
        }
    }
}
