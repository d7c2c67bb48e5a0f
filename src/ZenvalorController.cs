/*
 * Defines the platform-neutral controller the game drives. Every operation is a virtual no-op, so
 * a subclass overrides only what its platform supports, and results flow back through three public
 * delegates. RECEIVER is the GameObject name that platform callbacks target.
 */
using UnityEngine;
using System;
using Assets.Code.Managers;
using Assets.Code.Model;

public abstract class ZenvalorController : MonoBehaviour
{
	public abstract ZenvalorPlatform Platform {get;}
	protected const string RECEIVER = "ZenvalorManager";
	/// <summary>
	/// Callers must assign these before any result arrives; invoking an unassigned delegate throws
	/// NullReferenceException.
	/// </summary>
	public Action<bool> exitResult;
	public Action<ZenvalorLoginResultState, string> loginResult;
	public Action<string> payResult;

	public virtual void Init(){}

	public virtual void SetListeners(){}

	public virtual void Login(){}

	public virtual void Logout(){}

	public virtual void Exit(){}

	public virtual void Pay(string id, int unitPrice, int count, string currencyType, string developerPayload, string url){}

	public virtual void SetRoleData(string id, string name, string level, string zoneId, string zoneName){}

	public virtual void ShowUserCenter(){}

	public virtual void RegisterEvent(NEJSONObject gameInfo){}

	public virtual void LoginEvent(NEJSONObject gameInfo){}

	public virtual void LevelUpEvent(NEJSONObject gameInfo){}

	public virtual void PaymentEvent(PurchaseDataModel model){}
}
