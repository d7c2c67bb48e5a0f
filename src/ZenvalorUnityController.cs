/*
 * Answers the controller API inside Unity without any native SDK. Exit and the login calls report
 * results at once through the base delegates, and the analytics methods only log a tag, so the
 * game's flow can run with no device attached.
 */
using UnityEngine;
using Assets.Code.Managers;
using Assets.Code.Model;

public class ZenvalorUnityController : ZenvalorController
{
    public override ZenvalorPlatform Platform {
        get {
            return ZenvalorPlatform.DEBUG;
        }
    }

    #region Abstract methods
    /// <summary>
    /// Confirms exit at once with true, so exitResult must already be assigned when this is called.
    /// </summary>
    public override void Exit()
    {
        exitResult (true);
    }

    public void Init()
    {
        this.name = "ZenvalorUnityController";
    }

    public void Login()
    {
        // Reports success immediately with an empty user string, whereas Logout passes null.
        loginResult (ZenvalorLoginResultState.LOGIN, "");
    }

    public override void Logout()
    {
        loginResult (ZenvalorLoginResultState.LOGOUT, null);
    }

    public void SetData(string eventName, NEJSONObject gameInfo)
    {
    }

    public override void SetListeners()
    {
    }

    public override void ShowUserCenter()
    {
    }

    public override void RegisterEvent(NEJSONObject gameInfo)
    {
        Debug.Log("ZenvalorUnityController.Register");
    }

    public override void LoginEvent(NEJSONObject gameInfo)
    {
        Debug.Log("ZenvalorUnityController.Login");
    }

    public override void LevelUpEvent(NEJSONObject gameInfo)
    {
        Debug.Log("ZenvalorUnityController.LevelUp");
    }

    /// <summary>
    /// Does nothing, so payResult is never raised by this controller.
    /// </summary>
    public override void Pay(string id, int unitPrice, int count, string currencyType, string developerPayload, string url)
    {
    }


    public override void PaymentEvent(PurchaseDataModel model)
    {
        Debug.Log("ZenvalorUnityController.Payment");
    }

    public override void SetRoleData(string id, string name, string level, string zoneId, string zoneName)
    {
        Debug.Log("ZenvalorUnityController.SetRoleData");
    }
    #endregion
}
