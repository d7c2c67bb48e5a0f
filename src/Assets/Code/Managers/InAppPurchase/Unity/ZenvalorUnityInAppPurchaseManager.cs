/*
 * Unity IAP manager whose store value follows the running platform: ZenvalorIOS reports NPSDK,
 * while ZenvalorAndroid and every other platform report NUSDK.
 */
using Assets.Code.Managers.InAppPurchase.Enums;
using UnityEngine.Purchasing;

namespace Assets.Code.Managers.InAppPurchase.Unity
{
    public class ZenvalorUnityInAppPurchaseManager : UnityInAppPurchaseManager
    {
        public override void OnInitialized(IStoreController storeController, IExtensionProvider extensionProvider)
        {
            // Adds nothing to the base handling, which stores the controller and loads the
            // additional items.
            base.OnInitialized(storeController, extensionProvider);
        }

        public override Store Store
        {
            get
            {
                switch (PlatformHelper.Main)
                {
                    case Platform.ZenvalorAndroid:
                        return Store.NUSDK;
                    case Platform.ZenvalorIOS:
                        return Store.NPSDK;
                    default:
                        return Store.NUSDK;
                }
            }
        }
    }
}
