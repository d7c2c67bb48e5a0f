/*
 * Connects the shared controller API to a native Android helper library. Each call takes the
 * current Unity activity's raw JNI pointer and passes it, with plain string and int arguments, to
 * an imported native function. Init must run first, because it fills unityPlayer and
 * currentActivity, which every other call dereferences. Replies come back later: calls that take a
 * listener pass RECEIVER and the name of a private handler (ExitResult, LoginResult or PayResult),
 * which parses the reply and raises one of the base class's delegates. Analytics events all go
 * through setData as a key plus a JSON or plain string value.
 */
using UnityEngine;
using Assets.Code.Managers;
using System;
using Assets.Code.Model;

public class ZenvalorAndroidController : ZenvalorController
{
	/// <summary>
	/// Keys the event methods below pass to setData; the login and registration keys carry only the
	/// role id as a string, the others a full JSON object.
	/// </summary>
	private const string LEVEL_UP_EVENT = "levelup";
	private const string LOGIN_EVENT = "submitLogin";
	private const string REGISTRATION_EVENT = "submitReg";
	private const string PAYMENT_EVENT = "submitPayment";
	private const string CREATE_ROLE_EVENT = "createrole";
	private const string ENTER_SERVER_EVENT = "enterServer";
	[System.Runtime.InteropServices.DllImport ("NEOnlineUnityHelper")]
	private static extern void login (IntPtr context, string customParams);
	[System.Runtime.InteropServices.DllImport ("NEOnlineUnityHelper")]
	private static extern void logout (IntPtr context, string customParams);
	[System.Runtime.InteropServices.DllImport ("NEOnlineUnityHelper")]
	private static extern void setLoginListener (IntPtr context, string gameObject, string listener);
	[System.Runtime.InteropServices.DllImport ("NEOnlineUnityHelper")]
	private static extern void setData (IntPtr context, string key, string value);
	[System.Runtime.InteropServices.DllImport ("NEOnlineUnityHelper")]
	private static extern void setRoleData (IntPtr context, string roleId, string roleName, string roleLevel, string zoneId, string zoneName);
	[System.Runtime.InteropServices.DllImport ("NEOnlineUnityHelper")]
	private static extern void exit (IntPtr context, string gameObject, string listener);
	[System.Runtime.InteropServices.DllImport ("NEOnlineUnityHelper")]
	private static extern void purchase (IntPtr context, string gameObject, int unitPrice, string productId, string currencyType, string unitName, int count, string callbackInfo, string callbackUrl, string listener);
	[System.Runtime.InteropServices.DllImport ("NEOnlineUnityHelper")]
	private static extern string getSdkVersion (IntPtr context);

	private AndroidJavaClass unityPlayer;
	private AndroidJavaObject currentActivity;

	#region Abstract methods
	public override ZenvalorPlatform Platform {
		get {
			return ZenvalorPlatform.NUSDK;
		}
	}
	public override void Init ()
	{
		// The native side is given RECEIVER as the name of the object to reply to, so the
		// GameObject must carry that name for replies to reach the handlers.
		this.name = RECEIVER;
		unityPlayer = new AndroidJavaClass ("com.unity3d.player.UnityPlayer");
		currentActivity = unityPlayer.GetStatic<AndroidJavaObject> ("currentActivity");
		Debug.Log ("ZenvalorAndroidController sdk version: " + getSdkVersion (currentActivity.GetRawObject ()));

	}

	public override void Login ()
	{
		login (currentActivity.GetRawObject (), "Login");
		
	}

	public override void Logout ()
	{
		logout (currentActivity.GetRawObject (), "Logout");
	}

	public override void Exit ()
	{
		exit (currentActivity.GetRawObject (), RECEIVER, "ExitResult");
	}

	public override void Pay (string id, int unitPrice, int count, string currencyType, string developerPayload, string url)
	{
		Debug.Log (string.Format ("ZenvalorAndroidController.Pay id: {0}, unitPrice: {1}, count: {2}, developerPayload: {3}, url: {4}", id, unitPrice, count, developerPayload, url));
		// id is passed both as the product id and as the unit name, and PayResult is named as the
		// listener for the reply.
		purchase (currentActivity.GetRawObject (), RECEIVER, unitPrice, id, currencyType, id, count, developerPayload, url, "PayResult");
	}


	public void SetData (string eventName, NEJSONObject gameInfo)
	{
		Debug.Log (string.Format ("ZenvalorAndroidController.SetData eventName: {0}, data: {1}", eventName, gameInfo.toString ()));
		setData (currentActivity.GetRawObject (), eventName, gameInfo.toString ());
	}

	public void SetEvent (string eventName, string data)
	{
		Debug.Log (string.Format ("ZenvalorAndroidController.SetEvent eventName: {0}, data: {1}", eventName, data));
		setData (currentActivity.GetRawObject (), eventName, data);
	}

	public override void SetListeners ()
	{
		setLoginListener (currentActivity.GetRawObject (), RECEIVER, "LoginResult");
	}

	public override void SetRoleData (string id, string name, string level, string zoneId, string zoneName)
	{
		setRoleData (currentActivity.GetRawObject (), id, name, level, zoneId, zoneName);
	}

	public override void ShowUserCenter ()
	{
		// The user center is opened through the generic setData channel under the userCenter key
		// rather than through a dedicated import.
		setData (currentActivity.GetRawObject (), "userCenter", "");
	}

	/// <summary>
	/// The reply is JSON with string fields result and data. With result "0", data "true" or
	/// "false" is passed through; with "1", true is reported; any other status or data raises
	/// nothing.
	/// </summary>
	private void ExitResult (string result)
	{
		NEJSONObject json = new NEJSONObject (result);
		string status = (string)json.get ("result");
		string data = (string)json.get ("data");

		if ("0" == status) {
			if (data == "true") {
				exitResult (true);
				return;
			}
            else if (data == "false") {
                exitResult (false);
                return;
            }
		} else if ("1" == status) {
			exitResult (true);
			return;
		}
	}

	/// <summary>
	/// result "0" maps to LOGOUT and "2" to FAILED, both with null. "1" maps to LOGIN with the
	/// userinfo object turned back into a string. Any other value is dropped without a callback.
	/// </summary>
	private void LoginResult (string result)
	{
		Debug.Log ("ZenvalorAndroidController " + result);
		NEJSONObject json = new NEJSONObject (result);
		string status = (string)json.get ("result");
		switch (status) {
		case "0":
			loginResult (ZenvalorLoginResultState.LOGOUT, null);
			break;
		case "1":
			NEJSONObject userinfo = (NEJSONObject)json.get ("userinfo");

			loginResult (ZenvalorLoginResultState.LOGIN, userinfo.toString ());
			break;
		case "2":
			loginResult (ZenvalorLoginResultState.FAILED, null);
			break;
		default:
			break;
		}
	}

	/// <summary>
	/// Forwards the raw reply string without parsing it.
	/// </summary>
	private void PayResult (string result)
	{
		payResult (result);
	}

	/// <summary>
	/// gameInfo must hold roleId, as built by ZenvalorUtils.GetExtendedData; the full object goes
	/// out under createrole, then roleId alone under submitReg.
	/// </summary>
	public override void RegisterEvent (NEJSONObject gameInfo)
	{
		SetData (CREATE_ROLE_EVENT, gameInfo);
		SetEvent (REGISTRATION_EVENT, gameInfo.get ("roleId").ToString ());
	}

	public override void LoginEvent (NEJSONObject gameInfo)
	{
		SetData (ENTER_SERVER_EVENT, gameInfo);
		SetEvent (LOGIN_EVENT, gameInfo.get ("roleId").ToString ());
	}

	/// <summary>
	/// Only the full object is sent here; unlike registration and login, there is no follow-up
	/// event carrying just the role id.
	/// </summary>
	public override void LevelUpEvent (NEJSONObject gameInfo)
	{
		SetData (LEVEL_UP_EVENT, gameInfo);
	}

	/// <summary>
	/// paymentType is fixed to android, and the model's currency code and price fill the remaining
	/// fields.
	/// </summary>
	public override void PaymentEvent (PurchaseDataModel model)
	{
		NEJSONObject gameInfo = new NEJSONObject ();
		gameInfo.put ("transactionId", model.TransactionId);
		gameInfo.put ("paymentType", "android");
        gameInfo.put("currencyType", model.CurrencyCode);
        gameInfo.put("currencyAmount", model.Price);
		SetData (PAYMENT_EVENT, gameInfo);

	}
	#endregion

}
