/*
 * Unity IAP manager that behaves exactly like its base but reports the FACEBOOK store.
 */
using Assets.Code.Managers.InAppPurchase.Enums;

namespace Assets.Code.Managers.InAppPurchase.Unity
{
    public class FacebookUnityInAppPurchaseManager : UnityInAppPurchaseManager
    {
        public override Store Store
        {
            get { return Store.FACEBOOK; }
        }
    }
}
