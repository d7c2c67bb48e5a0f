using System;
using System.Collections.Generic;
using Assets.Code.Model;
using UnityEngine;

namespace Assets.Code.Managers.Analytics
{
	/// <summary>
	/// Records the game's analytics events. This build reports to no analytics service: the events
	/// are logged, and no app link data ever arrives.
	/// </summary>
	public class AnalyticsManager : AbstractGameManager
	{
		public void LogStartingEvent(StartingEvent startingEvent)
		{
			Debug.Log("Analytics: starting event " + startingEvent + " at " + Game.TimeSinceCreation + " s");
		}

		public void LogXthCaughtFish(int caughtFishCount)
		{
			Debug.Log("Analytics: caught fish number " + caughtFishCount);
		}

		public void GetAppLinkData(Action<IEnumerable<AppLinkDataModel>> onAvailable)
		{
			onAvailable(new List<AppLinkDataModel>());
		}
	}
}
