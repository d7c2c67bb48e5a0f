/*
 * Drives the window of the active fishing minigame, feeding it tension, combo, fish HP and status
 * from the fishing manager's minigame model. OnStartState fetches the model, OnResumeState
 * attaches the listeners, resumes fishing and runs the one-time window setup, and OnPauseState
 * pauses fishing and detaches the same listeners. Model changes update the gauges and the line
 * alarm sound, while status changes hide panels and switch the window's mode. The finish event
 * waits for the finish reply callback, then replaces this state with a success or failure outcome
 * state and hands over any skip request.
 */
using Assets.Code.Enums;
using Assets.Code.Model.Content;
using Assets.Code.Model.Content.Fish;
using Assets.Code.Model.Minigame;
using Assets.Code.View.Windows;
using System.Linq;
using UnityEngine;
using Assets.Code.Utils;
using Assets.Code.Utils.Logging;
using Assets.Code.Model.Player;
using Assets.Code.Model.Content.Duels;

namespace Assets.Code.StateMachines.GameStateMachine
{
	public class MinigameState : WindowState<MinigameState, MinigameWindow>
	{
		/// <summary>
		/// Stays false until the window first reports a reel tension, and holds back the warning
		/// effects until then.
		/// </summary>
		private bool isTensionValueAvailable;

		private bool showLineTensionTooLowWarningEffect;

		private bool showLineTensionTooHighWarningEffect;

		/// <summary>
		/// Taken from the fishing manager in OnStartState; every listener below reads it.
		/// </summary>
		private MinigameModel minigameModel;

		private bool speedUp;

		/// <summary>
		/// bossSet and wasSetup make the boss setup and DoSetup run once per state instance, even
		/// though model changes and resumes repeat.
		/// </summary>
		private bool bossSet;

		private bool wasSetup;

		public bool ShowLineTensionTooLow
		{
			get
			{
				return showLineTensionTooLowWarningEffect;
			}
			set
			{
				// Both warnings share one alarm sound. Clearing the too-high flag leaves it playing
				// while the too-low flag is set.
				if (showLineTensionTooLowWarningEffect != value)
				{
					if (value)
					{
						Sound.PlaySoundEffect(SoundName.SOUND_FISH_LINE_ALARM, true);
					}
					else
					{
						Sound.StopSoundEffect(SoundName.SOUND_FISH_LINE_ALARM);
					}
				}
				showLineTensionTooLowWarningEffect = value;
			}
		}

		public bool ShowLineTensionTooHigh
		{
			get
			{
				return showLineTensionTooHighWarningEffect;
			}
			set
			{
				if (showLineTensionTooHighWarningEffect != value)
				{
					if (value)
					{
						Sound.PlaySoundEffect(SoundName.SOUND_FISH_LINE_ALARM, true);
					}
					else if (!showLineTensionTooLowWarningEffect)
					{
						Sound.StopSoundEffect(SoundName.SOUND_FISH_LINE_ALARM);
					}
				}
				showLineTensionTooHighWarningEffect = value;
			}
		}

		protected override void OnStartState()
		{
			base.OnStartState();
			minigameModel = Game.FishingManager.Minigame;
			// If the minigame is already finished when this state starts, its window stays hidden
			// and OnResumeState routes it to an outcome state.
			if (minigameModel.Status == MinigameStatus.FINISHED)
			{
				Window.gameObject.SetActive(false);
			}
		}

		private void DoSetup()
		{
			bool isDuelInProgress = Game.DuelsManager.Model != null && Game.DuelsManager.Model.State == DuelState.IN_PROGRESS;
			// Stays 0 when there is no duel model or the duel is not in progress.
			float duelEndTimestamp = 0f;
			if (isDuelInProgress)
			{
				duelEndTimestamp = Game.DuelsManager.Model.EndTimestamp;
			}
			window.Setup(minigameModel.GratificationMessages, minigameModel.ComboSize, minigameModel.ComboMultiplierCenter, Game.DuelsManager.Model, duelEndTimestamp, LiveContent.Settings.ReelTensionPanel, Game.TutorialManager.IsInTutorial, minigameModel.CongratulationText, minigameModel.SonarModel, minigameModel.CriticalStrike);
			window.SetTutorialFishing(minigameModel.IsWarningTutorial);
			// The window starts in the mode that matches the model's current status.
			window.Switch(minigameModel.Status);
		}

		protected override void OnResumeState()
		{
			base.OnResumeState();
			window.reelTensionChanged += OnTensionChanged;
			minigameModel.RegisterOnChangeListener(OnMinigameModelChanged);
			Game.FishingManager.RegisterOnMinigameFinished(OnMinigameFinished);
			minigameModel.RegisterOnStatusChangeListener(OnMinigameStatusChanged);
			window.skipOutcomeClicked += OnSkipOutcomeClicked;
			window.chatItemClicked += OnChatItemClicked;
			window.cancel += OnCancelButtonClicked;
			minigameModel.success += OnFishingSuccess;
			Game.FishingManager.Resume();
			if (!wasSetup)
			{
				wasSetup = true;
				DoSetup();
			}
			// A minigame that is already finished on resume goes through the same outcome routing
			// as the finish event.
			if (Game.FishingManager.Minigame.Status == MinigameStatus.FINISHED)
			{
				OnMinigameFinished();
			}
		}

		protected override void OnPauseState()
		{
			base.OnPauseState();
			Game.FishingManager.Pause();
			window.reelTensionChanged -= OnTensionChanged;
			minigameModel.UnregisterOnChangeListener(OnMinigameModelChanged);
			Game.FishingManager.UnregisterOnMinigameFinished(OnMinigameFinished);
			minigameModel.UnregisterOnStatusChangeListener(OnMinigameStatusChanged);
			window.skipOutcomeClicked -= OnSkipOutcomeClicked;
			window.chatItemClicked -= OnChatItemClicked;
			window.cancel -= OnCancelButtonClicked;
			minigameModel.success -= OnFishingSuccess;
		}

		public void OnCancelButtonClicked()
		{
			Game.FishingManager.Minigame.Update(MinigameStatus.CANCELED);
		}

		private void OnSkipOutcomeClicked()
		{
			Game.FisheryManager.FisheryAnimationController.SpeedUp();
			// Remembered so that the outcome state opened in OnMinigameFinished starts in sped-up
			// mode.
			speedUp = true;
		}

		protected override void OnFishTaped(FishContentModel model)
		{
		}

		private void OnTensionChanged(float tension)
		{
			// This flag lets OnMinigameModelChanged apply the warning effects.
			isTensionValueAvailable = true;
			Game.FishingManager.TensionChanged(tension);
		}

		private void OnMinigameFinished()
		{
			// Routing waits for the finish reply; PopAndAddState then pops this state before
			// adding the outcome state.
			minigameModel.OnFinishReply.Add(delegate
			{
				Log.Info(StateMachine.gameObject, TAG, string.Format("Minigame finished with result: {0}, points: {1}, reward: {2}", minigameModel.MinigameResult, minigameModel.BasePoints, minigameModel.SoftCurrencyReward));
				if (minigameModel.IsSuccess)
				{
					Sound.PlaySoundEffect(SoundName.SWOOSH_1, false);
					// Demo mode uses the demo outcome states; the flow is otherwise the same.
					if (Game.DemoManager.IsActive)
					{
						DemoMinigameOutcomeState demoMinigameOutcomeState = StateMachine.PopAndAddState<DemoMinigameOutcomeState>();
						demoMinigameOutcomeState.Setup(minigameModel);
						demoMinigameOutcomeState.SetSpeedUp(speedUp);
					}
					else
					{
						MinigameOutcomeState minigameOutcomeState = StateMachine.PopAndAddState<MinigameOutcomeState>();
						minigameOutcomeState.Setup(minigameModel);
						minigameOutcomeState.SetSpeedUp(speedUp);
					}
				}
				else
				{
					Sound.PlaySoundEffect(SoundName.FAIL_WINDOW, false);
					if (Game.DemoManager.IsActive)
					{
						StateMachine.PopAndAddState<DemoMinigameOutcomeFailedState>().Setup(minigameModel, Game.DuelsManager.Model);
					}
					else
					{
						StateMachine.PopAndAddState<MinigameOutcomeFailedState>().Setup(minigameModel, Game.DuelsManager.Model);
					}
				}
			});
		}

		private void OnMinigameModelChanged()
		{
			// Nothing is updated while the minigame waits for the player's action.
			if (minigameModel.Status != MinigameStatus.WAIT_FOR_ACTION)
			{
				// Example: going from WARNING_TOO_LOW to WARNING_TOO_HIGH first clears the low
				// flag, which stops the alarm, then sets the high flag, which starts it again.
				ShowLineTensionTooLow = (minigameModel.LineTensionState == LineTensionState.WARNING_TOO_LOW);
				ShowLineTensionTooHigh = (minigameModel.LineTensionState == LineTensionState.WARNING_TOO_HIGH);
				if (isTensionValueAvailable)
				{
					window.SetEffects(showLineTensionTooLowWarningEffect, showLineTensionTooHighWarningEffect);
				}
				window.SetLineTension(minigameModel.LineTension);
				window.SetComboMultiplierState(minigameModel.ComboMultiplier, minigameModel.ComboProgressPercent, minigameModel.ComboGradientFill, minigameModel.IsComboActive);
				// The HP bar and its widget position update only while the fish has more than 0
				// HP.
				if (minigameModel.FishHP > 0f)
				{
					window.SetFishMaxHp(Game.FishingManager.Minigame.FishMaxHP);
					window.SetFishHpProgressBar(minigameModel.FishHP);
					Vector3 fishWorldPosition = Game.FishManager.FishMinigameController.elements.PointFromFishToWorld(Game.FishingManager.Minigame.FishPosition);
					// The last argument is 1 minus the fish's z; a z of 0.25 passes 0.75.
					window.SetFishHpWidgetPosition(fishWorldPosition, Game.FisheryManager.FisheryAnimationController.FisheryCamera, 1f - Game.FishingManager.Minigame.FishPosition.z);
					if (minigameModel.ShouldTakeDamage)
					{
						// The damage is shown first and then acknowledged to the model through
						// AfterDamageTaken.
						window.TakeDamage(minigameModel.FishHP, minigameModel.TakenDamage, minigameModel.TakeFirstStrikeDamage);
						minigameModel.AfterDamageTaken();
					}
				}
				// Compares against the player's stored record, so the call repeats on each later
				// change while the combo stays above that record.
				if (minigameModel.RecordCombo > Game.PlayerManager.Player.MinigameComboRecord)
				{
					window.ShowNewComboRecord();
				}
				// Boss setup runs on the first change that gets past the WAIT_FOR_ACTION check,
				// and reads Fish.IsBoss only once.
				if (!bossSet)
				{
					bossSet = true;
					window.SetupBoss(minigameModel.Fish.IsBoss);
				}
			}
		}

		private void OnMinigameStatusChanged(MinigameStatus status)
		{
			// The three checks are independent; afterwards the window mode follows the model's
			// status rather than the passed value.
			if (status == MinigameStatus.INSTANT_FISHING)
			{
				window.HideUpperProgressBar();
				window.HideReelPanel();
				window.HideFishHpProgressBar();
			}
			if (status == MinigameStatus.PULL_OUT)
			{
				window.HideFishHpProgressBar();
			}
			if (status == MinigameStatus.PULL_IN)
			{
				window.HideUpperProgressBar();
				window.HideReelPanel();
				window.HideFishHpProgressBar();
				window.EnableOutcomeSkipButton();
				// The alarm is stopped directly here, without resetting the warning flags.
				Sound.StopSoundEffect(SoundName.SOUND_FISH_LINE_ALARM);
			}
			window.Switch(minigameModel.Status);
		}

		private void OnFishingSuccess()
		{
			if (ShouldShowExhausted())
			{
				window.ShowExhausted();
			}
		}

		private void OnChatItemClicked(DuelChatItemContentModel itemModel)
		{
			Game.DuelsManager.SendChat(itemModel.Id);
		}

		private bool ShouldShowExhausted()
		{
			// Never for instant fishing; otherwise any of the three record badges or a size
			// category with 11 or more stars qualifies.
			if (minigameModel.InstantFishing)
			{
				return false;
			}
			return minigameModel.FishBadges.Contains(Assets.Code.Model.Minigame.MinigameModel.FishBadge.NEW_RECORD) || minigameModel.FishBadges.Contains(Assets.Code.Model.Minigame.MinigameModel.FishBadge.RECORD_FISH) || minigameModel.FishBadges.Contains(Assets.Code.Model.Minigame.MinigameModel.FishBadge.WORLD_RECORD) || LiveContent.GetFishSizeCategory(minigameModel.FishSizeCategoryId).StarsCount >= 11;
		}

		/// <summary>
		/// The native back button does not close the minigame; cancelling goes through
		/// OnCancelButtonClicked, which sets the status to CANCELED.
		/// </summary>
		protected override bool CloseOnNativeBackButtonClicked
		{
			get
			{
				return false;
			}
		}
	}
}
