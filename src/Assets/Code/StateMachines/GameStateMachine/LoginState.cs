/*
 * Builds and sends the login request once app link data is available, then hands the server's
 * reply to ProceedWithLoginState. Resuming shows the splash hint and progress and asks analytics
 * for app link data. Nothing is sent until that callback runs. The callback gathers the account,
 * device, OS, language, content hash and lockit hash into a LoginRequest.
 */
using System.Collections.Generic;
using System.Linq;
using Assets.Code.Managers.Analytics;
using Assets.Code.Model;
using Assets.Code.Model.Proto;
using Assets.Code.ServerCommand;
using Assets.Code.Utils;
using UnityEngine;
using Proto = Assets.Code.Model.Proto;
using C = Assets.Code.ServerCommand.ServerCommandID;

namespace Assets.Code.StateMachines.GameStateMachine
{
	public class LoginState : GameState
	{
		protected override void OnResumeState()
		{
			base.OnResumeState();
			Game.SplashScreenManager.SetActiveHint(true);
			Game.SplashScreenManager.SetActiveProgress(true);
			Game.AnalyticsManager.GetAppLinkData(OnAppLinkDataAvailable);
		}

		private void OnAppLinkDataAvailable(IEnumerable<AppLinkDataModel> appLinkDatas)
		{
			string fbAccessToken = null;
			Game.AnalyticsManager.LogStartingEvent(StartingEvent.AppLinkAvailable);
			// Device figures come from QualityManager, the model name and OS version from Unity's
			// SystemInfo, and both the language and the lockit hash from the current language.
			LoginRequest loginRequest = new LoginRequest
			{
				authId = Game.AccountManager.GetAuthId(),
				deviceInfo = new Proto.DeviceInfo
				{
					modelId = SystemInfo.deviceModel,
					graphicsMemorySize = Game.QualityManager.GraphicsMemorySize,
					graphicsShaderLevel = Game.QualityManager.GraphicsShaderLevel,
					processorCount = Game.QualityManager.ProcessorCount,
					processorFrequency = Game.QualityManager.ProcessorFrequency,
					systemMemorySize = Game.QualityManager.SystemMemorySize,
					screenWidth = Game.QualityManager.ScreenWidth,
					screenHeight = Game.QualityManager.ScreenHeight
				},
				osVersion = SystemInfo.operatingSystem,
				facebookUserId = Game.FacebookManager.UserId,
				osType = Game.NativeManager.OperatingSystemType,
				language = Game.LockitManager.GetLanguage(),
				modelHash = Managers.ContentManager.GetCachedContentHash(),
				fbAccessToken = fbAccessToken,
				platform = Game.NativeManager.Platform,
				requestLockits = false,
				lockitHash = Game.LockitManager.GetLanguageHash(Game.LockitManager.GetLanguage()),
				defaultLockitHash = ""
			};
			// Only initialized app link entries are copied: with three entries of which one is not
			// initialized, two are sent.
			loginRequest.appLinkData.AddRange(appLinkDatas.Where(appLinkData => appLinkData.IsInitialized).Select(appLinkData => new Proto.AppLinkData
			{
				url = appLinkData.Url,
				targetUrl = appLinkData.TargetUrl,
				referral = appLinkData.Referral
			}));
			Game.ConnectionManager.SendDataAndRegister<LoginRequest, LoginReply>(loginRequest, OnLoginReply);
		}

		private void OnLoginReply(LoginReply reply)
		{
			// The reply is passed on unchecked; ProceedWithLoginState's Setup receives it as is.
			ChangeStateAndRemoveMeFromHistory<ProceedWithLoginState>().Setup(reply);
		}
	}
}
