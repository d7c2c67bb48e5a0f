/*
 * Reports the NPSDK platform and otherwise inherits every operation as the base class's no-op.
 */
using UnityEngine;
using Assets.Code.Managers;
using Assets.Code.Model;

public class ZenvalorIOSController : ZenvalorController 
{
	public override ZenvalorPlatform Platform {
		get {
			return ZenvalorPlatform.NPSDK;
		}
	}
	
	private readonly string LEVEL_UP_EVENT = "event_1";
	private readonly string EXIT_EVENT = "event_2";
}
