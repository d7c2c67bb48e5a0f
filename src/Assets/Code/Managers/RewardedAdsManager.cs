/*
 * Tracks the rewarded ad settings the server sends with player info: whether ads are enabled and
 * which placements are available. Ad support is initialized once, after ads are reported as
 * enabled. Showing an ad is a server round trip. The show attempt is reported first, and only its
 * reply installs a single pending result callback. Resolve fires that callback, which reports the
 * result to the server and then tells the caller whether the ad was completed. Placement checks
 * and results are converted by name to the request enums.
 */
using System;
using System.Collections.Generic;
using Assets.Code.Model.Content;
using Assets.Code.Model.Proto;
using Assets.Code.Utils.Logging;
using UnityEngine;

namespace Assets.Code.Managers
{
	public class RewardedAdsManager : AbstractGameManager
	{
		private const string TAG = "RewardedAdsManager";
		private const int FETCH_THROTTLE_IN_SECONDS = 20;
		public enum AdShowResult { Timeout, Interrupted, Failed, Complete, Incomplete }
		public enum PlacementStatus { Available, AdUnavailable, LimitReached, Disabled };
        
		[SerializeField] private bool defaultPlacementAvailibilityInEditor = true;
		[SerializeField] private PlacementAvailibilityInEditor[] placementsAvailibilityInEditor;

		/// <summary>
		/// Holds at most one pending show result. It is cleared after firing, so each callback runs
		/// at most once.
		/// </summary>
		private System.Action<AdShowResult> callback;
        
		private bool initialized = false;
		private bool adsEnabled = false;
		/// <summary>
		/// Replaced wholesale on each player info update rather than merged.
		/// </summary>
		private List<string> availablePlacementsIds = new List<string>();

		[Serializable]
		private class PlacementAvailibilityInEditor
		{
			public bool value;
			public string id = "";
		}
    
		public override void OnGameStarted()
		{
			// The profile reply only stores the settings. The player-initialized event and later
			// player info messages are what attempt initialization.
			Game.PlayerManager.initData += OnMyProfileReply;
			Game.PlayerManager.initialized += TryInitialize;
			Network.ResponseListener<PlayerInfo>.ResponseAfterPlayerInit(OnPlayerInfoReply, Game.PlayerManager, Game.ConnectionManager);
		}

		/// <summary>
		/// These properties cast with as, so a content model of another type yields null.
		/// MainscreenAd also returns null until live content is initialized.
		/// </summary>
		public RewardedAdFishingRewardMultiplierContentModel FishingMultipliersRewardAd
		{
			get { return LiveContent.GetRewardedAd(LiveContent.Settings.RewardedAdsId.RewardedAdsFishingRewardAdId) as RewardedAdFishingRewardMultiplierContentModel; }
		}

		public RewardedAdWithRewardContentModel MainscreenAd
		{
			get { return LiveContent.IsInitialized ? LiveContent.GetRewardedAd(LiveContent.Settings.RewardedAdsId.RewardedAdsMainScreenRewardId) as RewardedAdWithRewardContentModel : null; }
		}

		public RewardedAdTimedBoosterContentModel TimedBoosterAd
		{
			get { return LiveContent.GetRewardedAd(LiveContent.Settings.RewardedAdsId.RewardedAdsTimedBoosterAdId) as RewardedAdTimedBoosterContentModel; }
		}

		public RewardedAdContentModel ExtendedGearPerkAd
		{
			get { return LiveContent.GetRewardedAd(LiveContent.Settings.RewardedAdsId.RewardedAdsExtendedGearPerkRerollRewardId); }
		}

		public RewardedAdTimedBoosterSpeedUpContentModel TimedBoosterSpeedUpAd
		{
			get { return LiveContent.GetRewardedAd(LiveContent.Settings.RewardedAdsId.RewardedAdsTimedBoosterSpeedUpAdId) as RewardedAdTimedBoosterSpeedUpContentModel; }
		}

		private void UpdateAdsInfo(PlayerInfo playerInfo)
		{
			availablePlacementsIds = playerInfo.availableRewardedAds;
			adsEnabled = playerInfo.rewardedAdsEnabled;
		}

		private void OnMyProfileReply(MyProfileReply reply)
		{
			UpdateAdsInfo(reply.playerInfo);
		}

		private void OnPlayerInfoReply(PlayerInfo playerInfo)
		{
			UpdateAdsInfo(playerInfo);
			TryInitialize();
		}

		/// <summary>
		/// The initialized flag guards this, so the fetch runs once, after adsEnabled first turns
		/// true.
		/// </summary>
		private void TryInitialize()
		{
			if(adsEnabled && !initialized)
			{
				initialized = true;
				FetchAd();
			}
		}

		private bool IsPlacementLimited(string placementId)
		{
			return availablePlacementsIds.IndexOf(placementId) == -1;
		}

		private void FetchAd()
		{
		}

		private PlacementStatus GetPlacementStatus(string placementId)
		{
			if (!initialized)
				return PlacementStatus.Disabled;
			return PlacementStatus.AdUnavailable;
		}

		/// <summary>
		/// Logs the result, then fires and clears the pending callback. It does nothing if no show
		/// is in progress.
		/// </summary>
		public void Resolve(AdShowResult result)
		{
			Log.Debug(gameObject, TAG, "result: " + result.ToString() );
			if (callback != null)
			{
				callback(result);
				callback = null;
			}
		}

		private void Timeout()
		{
			Resolve(AdShowResult.Timeout);
		}
        
		private void RegisterCallback(string placementId, Action<bool> placementCallback)
		{
			// Any show still pending is first resolved as Interrupted, so its result is reported
			// and its caller answered before the new callback replaces it.
			Resolve(AdShowResult.Interrupted);
			callback = result =>
			{
				Log.Debug(gameObject, TAG, "callback fired: " + placementId + ", " + result );
				Game.ConnectionManager.SendDataAndRegister<RewardedAdShowResultRequest, RewardedAdShowResultReply>(new RewardedAdShowResultRequest()
				{
					placementId = placementId,
					adShowResult = ConvertResult(result)
				}, reply =>
				{
					// The caller only learns whether the result was Complete. Audio muted by
					// ShowAd is restored here, after the server has acknowledged the result.
					placementCallback(result == AdShowResult.Complete);
					Game.SoundManager.UnmuteAudio();
					FetchAd();
				});
			};
		}

		public bool IsPlacementAvailable(string placementId)
		{
			var placementStatus = GetPlacementStatus(placementId);
			Log.Debug(gameObject, TAG, "is placement available: " + placementId + ", " + placementStatus );
			// When the live setting is on, every check is also reported to the server, and the
			// reply is ignored.
			if(LiveContent.Settings.ReportAdPlacementCheck)
			{
				Game.ConnectionManager.SendDataAndRegister<RewardedAdPlacementCheckRequest, RewardedAdPlacementCheckReply>(new RewardedAdPlacementCheckRequest()
				{
					placementId = placementId,
					placementStatus = ConvertStatus(placementStatus)
				}, reply => { });
			}
			return placementStatus == PlacementStatus.Available;
		}

		/// <summary>
		/// Audio is muted before the attempt request. The result callback exists only once the
		/// attempt reply arrives, so a Resolve that comes earlier finds nothing to fire.
		/// </summary>
		public void ShowAd(string placementId, Action<bool> placementCallback)
		{
			Log.Debug(gameObject, TAG, "Show Ad: " + placementId );
			Game.SoundManager.MuteAudio();
			Game.ConnectionManager.SendDataAndRegister<RewardedAdShowAttemptRequest, RewardedAdShowAttemptReply>(new RewardedAdShowAttemptRequest()
			{
				placementId = placementId
			}, reply => RegisterCallback(placementId, placementCallback));
		}

		private static RewardedAdPlacementCheckRequest.PlacementStatus ConvertStatus(PlacementStatus placementStatus)
		{
			// Maps by member name: for example, LimitReached must match a member named
			// LimitReached in the request enum. Enum.Parse throws ArgumentException when there is
			// no such member.
			return (RewardedAdPlacementCheckRequest.PlacementStatus) Enum.Parse(typeof(RewardedAdPlacementCheckRequest.PlacementStatus), placementStatus.ToString());
		}

		private static RewardedAdShowResultRequest.AdShowResult ConvertResult(AdShowResult adShowResult)
		{
			return (RewardedAdShowResultRequest.AdShowResult) Enum.Parse(typeof(RewardedAdShowResultRequest.AdShowResult), adShowResult.ToString());
		}
	}
}
