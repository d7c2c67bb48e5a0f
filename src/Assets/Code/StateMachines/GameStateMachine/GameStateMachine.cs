/*
 * Top-level game state machine that picks the opening state, adds popups and special screens, and
 * returns to or opens the mainscreen. Each popup helper adds a state and forwards its arguments to
 * that state's Setup. Subscribers to initialized are fired from OnWaitForAssetsStateStarted and
 * then dropped. The hooks before and after a state change animation both schedule a sort of the
 * window layer.
 */
using System;
using Assets.Code.Managers;
using Assets.Code.StateMachines.CoreStateMachine;
using Assets.Code.Enums;
using Assets.Code.Utils;

namespace Assets.Code.StateMachines.GameStateMachine
{
	public class GameStateMachine : StateMachine
	{
		public event Action initialized;

		public override void OnGameStarted()
		{
			// Production skips config selection: it chooses the default config and goes straight
			// to connecting. Otherwise ChooseConfigState comes first.
			if (Config.ProductionEnvironment)
			{
				Game.ConfigManager.ChooseDefaultConfig();
				AddState<StartGameConnectToServerState>();
			}
			else
			{
				AddState<ChooseConfigState>();
			}
		}

		public void ShowOkPopup(string title, string description, Action okButtonClicked = null)
		{
			AddState<OkPopupState>().Setup(title, description, okButtonClicked);
		}

		public void ShowOkCancelPopup(string title, string description, Action<bool> onButtonClicked = null)
		{
			AddState<OkCancelPopupState>().Setup(title, description, onButtonClicked);
		}

		public void ShowInsufficientResourcesPopup(Action onButtonClicked)
		{
			ShowOkPopup("insufficient_resources_popup_title", "insufficient_resources_popup_description", onButtonClicked);
		}

		public void ShowCrashPopup(string title, string description, Action<bool> onButtonClicked = null)
		{
			AddState<CrashPopupState>().Setup(title, description, onButtonClicked);
		}

		public void ShowSessionSuperseded()
		{
			// A current MinigameWaitForCatchState is removed before the new state is added; any
			// other current state is kept.
			if (CurrentState is MinigameWaitForCatchState)
				RemoveLastState();
			AddState<SessionSupersededState>();
		}

		public void ShowServerShutdown(bool restartAfterClose)
		{
			if (CurrentState is MinigameWaitForCatchState)
				RemoveLastState();
			AddState<ServerShutdownState>().Setup(restartAfterClose);
		}

		public void SignalConnectionLost()
		{
			AddState<ReconnectWithServerState>();
		}

		public void OnNativeBackButtonClicked()
		{
			// The back key is ignored when there is no state, during the tutorial, or while the
			// throbber is shown.
			if (CurrentGameState != null && !Game.TutorialManager.IsInTutorial && !Game.WindowManager.IsThrobberShown)
				CurrentGameState.OnNativeBackButtonClicked();
		}

		public GameStateMachine BackToMainscreen(bool allowContestMainscreen = true)
		{
			// && binds tighter than ||, so allowContestMainscreen gates only the
			// DuelMainscreenState test. With false, only the three other mainscreen types match.
			Game.GameStateMachine.PopManyStates(state => state is OldMainscreenWindowState ||	state is NewMainscreenWindowState ||
				state is DemoMainscreenWindowState || allowContestMainscreen && (state is DuelMainscreenState));
			return this;
		}

		public void OpenMainscreen()
		{
			// Demo mode takes precedence over the UseNewMainscreen setting.
			if (Game.DemoManager.IsActive)
				PopAndAddState<DemoMainscreenWindowState>();
			else if (LiveContent.Settings.UseNewMainscreen)
				PopAndAddState<NewMainscreenWindowState>();
			else
				PopAndAddState<OldMainscreenWindowState>();
		}

		internal void OnWaitForAssetsStateStarted()
		{
			// Clearing the event after firing means each handler runs once. A second call finds it
			// null and does nothing, unless new handlers were added in between.
			if (initialized != null)
			{
				initialized();
				initialized = null;
			}
		}

		protected override void BeforeChangeStateAnimation()
		{
			base.BeforeChangeStateAnimation();
			Game.WindowManager.ScheduleSortWindows(WindowLayer.WINDOW);
		}

		protected override void AfterChangeStateAnimation()
		{
			base.AfterChangeStateAnimation();
			Game.WindowManager.ScheduleSortWindows(WindowLayer.WINDOW);
		}

		protected override string Tag { get { return "GameStateMachine"; } }
		
		#region Convenience getters

		/// <summary>
		/// Yields null when there is no current state.
		/// </summary>
		private GameState CurrentGameState { get { return CurrentState; } }
		
		#endregion
	}
}
