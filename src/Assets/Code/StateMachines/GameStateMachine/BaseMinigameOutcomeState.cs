/*
 * Shows the result window after a fish is caught and controls when it may close and where the game
 * goes next. Setup stores the minigame, SetSpeedUp can flag a fast replay, and OnStartState
 * applies that flag to the window. Window handlers and the Space key are attached on resume and
 * detached on pause. A close request before the window's animation ends only speeds the animation
 * up and sets forceClose, and the animation-finished handler then closes, going to a boss reward
 * state when the minigame carries one.
 */
using Assets.Code.Controllers.Animations;
using Assets.Code.Enums;
using Assets.Code.Gui;
using Assets.Code.Gui.StateSwitches;
using Assets.Code.Model;
using Assets.Code.Model.Content;
using Assets.Code.Model.Content.Fish;
using Assets.Code.Model.Content.Setting;
using Assets.Code.Model.Minigame;
using Assets.Code.Model.Player;
using Assets.Code.Model.Proto;
using Assets.Code.Utils;
using System;
using UnityEngine;

namespace Assets.Code.StateMachines.GameStateMachine
{
	public class BaseMinigameOutcomeState<T> : WindowState<BaseMinigameOutcomeState<T>, T, MinigameModel, SettingsContentModel, FishAnimationController, FishSizeCategoryContentModel> where T : Assets.Code.View.Windows.MinigameOutcomeWindow, new()
	{
		private MinigameModel minigame;

		/// <summary>
		/// Set once the window reports that its animation finished; until then a close request
		/// cannot close directly.
		/// </summary>
		private bool allowClose;

		private bool speedUp;

		/// <summary>
		/// Remembers a close request made too early, so OnAnimationFinished closes as soon as the
		/// animation ends.
		/// </summary>
		private bool forceClose;

		protected override void CreateDispatcher()
		{
			base.CreateDispatcher();
		    // The overlay is shown before capture and hidden again in OnScreenShot when the
		    // texture arrives.
		    this.Dispatcher.RegisterEvent<Button>(window.takeScreenshot, delegate(Button button)
		    {
		        window.ToggleScreenshotOverlay(ToggleStateSwitch.State.ON);
		        Game.ScreenshotManager.Take(OnScreenShot);
		    });
		}

		public void Setup(MinigameModel minigame)
		{
			// Passes the shared settings, the fish animation controller and the minigame's size
			// category to the base setup, then keeps the minigame for the close and ranking
			// handlers.
			Setup(minigame, LiveContent.Settings, Game.FishManager.FishAnimationController, LiveContent.GetFishSizeCategory(minigame.FishSizeCategoryId));
			this.minigame = minigame;
		}

		protected override void SetupWindowImplementation()
		{
			base.SetupWindowImplementation();
			window.SetupLureWindow(Game.PlayerManager.Player.Equipment.LureModel, IsScreenshotButtonActive());
		}

		private bool IsScreenshotButtonActive()
		{
			// True only outside a duel, and only on a platform carrying one of the three checked
			// flags.
			return (PlatformHelper.Main.HasFlag(Platform.ZenvalorAndroid) || PlatformHelper.Main.HasFlag(Platform.ZenvalorIOS) || (PlatformHelper.Main.HasFlag(Platform.Unity) && !Game.DuelsManager.IsDuringDuel)) && !Game.DuelsManager.IsDuringDuel;
		}

		protected override void OnCreateState()
		{
			base.OnCreateState();
			// Uses exact equality, so the analytics event fires only when the caught count equals
			// the configured value, not on later catches.
			if (Game.PlayerManager.Player.Profile.CaughtFishAmount == LiveContent.Settings.FishCaughtCountToLog)
			{
				Game.AnalyticsManager.LogXthCaughtFish(LiveContent.Settings.FishCaughtCountToLog);
			}
		}

		protected override void OnStartState()
		{
			base.OnStartState();
			// The minigame state calls SetSpeedUp after Setup, so the flag is already set when the
			// window starts here.
			if (speedUp)
			{
				window.SpeedUp();
			}
		}

		protected override void OnResumeState()
		{
			base.OnResumeState();
			window.blendeClicked += OnBlendeClicked;
			window.animationFinished += OnAnimationFinished;
			window.watchAd += WatchAd;
			window.showBiggestFish += OnShowBiggestFish;
			window.howToGetBiggerFishClicked += OnHowToGetBiggerFishClicked;
			window.SetScreenshotButtonActive(IsScreenshotButtonActive());
			Game.KeyboardManager.onClicked(KeyCode.Space).Add(OnCloseButtonClicked);
		}

		protected override void OnPauseState()
		{
			// Mirrors OnResumeState, so no window handler or Space binding stays attached while
			// another state is on top; the fish camera is also switched off.
			base.OnPauseState();
			Game.FisheryManager.FisheryAnimationController.DisableFishCamera();
			window.blendeClicked -= OnBlendeClicked;
			window.animationFinished -= OnAnimationFinished;
			window.watchAd -= WatchAd;
			window.showBiggestFish -= OnShowBiggestFish;
			window.howToGetBiggerFishClicked -= OnHowToGetBiggerFishClicked;
			Game.KeyboardManager.onClicked(KeyCode.Space).Remove(OnCloseButtonClicked);
		}

		protected override void OnDestroyState()
		{
			base.OnDestroyState();
		    // Tells the fishing manager that the result window is gone, whichever path closed it.
		    Game.FishingManager.OutcomeWindowClosed();
		}

		protected override S ChangeStateFromStatusBarAction<S>()
		{
			// Navigation from the status bar replaces this state instead of leaving it in the back
			// history.
			return ChangeStateAndRemoveMeFromHistory<S>();
		}

		private void OnScreenShot(Texture2D texture)
		{
			window.ToggleScreenshotOverlay(ToggleStateSwitch.State.OFF);
			ChangeState<MinigameOutcomeShareState>().Setup(new MinigameOutcomeShareModel(texture));
		}

		protected override void OnCloseButtonClicked()
		{
			// Example: pressing Space during the animation fails this check, so forceClose is set
			// and the window speeds up; the animation-finished handler then calls Close.
			if (minigame.Status == MinigameStatus.FINISHED && allowClose)
			{
				Close();
			}
			else
			{
				forceClose = true;
				window.SpeedUp();
			}
		}

		private void OnBlendeClicked()
		{
			Game.FisheryManager.FisheryAnimationController.SpeedUp();
			window.SpeedUp();
		}

		private void OnAnimationFinished()
		{
			allowClose = true;
			Game.FisheryManager.FisheryAnimationController.DisableSpeedUp();
			if (forceClose)
			{
				Close();
			}
		}

		private void OnShowBiggestFish()
		{
		    FishDetailedRankWindowState state = ChangeState<FishDetailedRankWindowState>();
		    state.Setup(minigame.Fish.Id);
		    state.SetupStandardInitialPosition();
		}

		public void SetSpeedUp(bool speedUp)
		{
			this.speedUp = speedUp;
		}

		private void Close()
		{
			// A minigame with a boss reward goes to the boss reward state and leaves the history;
			// otherwise the base close behaviour runs.
			if (minigame.BossReward != null)
			{
				ChangeStateAndRemoveMeFromHistory<BossCaughtRewardState>().Setup(minigame);
			}
			else
			{
				base.OnCloseButtonClicked();
			}
		}

		private void WatchAd()
		{
			// Input stays blocked until OnAdFinished runs, which unlocks it whether or not the ad
			// was watched; only a watched ad plays the ad animation and disables the ad button.
			Dallato.Root.GetInstance().BlockInput();
			Game.RewardedAdsManager.ShowAd(Game.RewardedAdsManager.FishingMultipliersRewardAd.Id, OnAdFinished);
		}

		private void OnAdFinished(bool watched)
		{
			Dallato.Root.GetInstance().UnlockInput();
			if (watched)
			{
				window.AnimateAd();
				window.DisableAd();
			}
		}

		private void OnHowToGetBiggerFishClicked()
		{
			ChangeState<HowToGetBiggerFishWindowState>();
		}
	}
}
