/*
 * Shows the ranking of either the current or the previous championship. Starting the state
 * downloads the ranking, and the download callback stores both models and their timestamps. It
 * then schedules a one-shot refresh timer, redraws the window and, at most once per instance, adds
 * an introduction tutorial. The current flag picks which model reaches the window; window buttons
 * toggle it without downloading again. The dispatcher routes window, duel and arrow-key events at
 * medium priority, and stopping the state removes the pending refresh timer.
 */
using Assets.Code.Managers;
using Assets.Code.Model.Championship;
using Assets.Code.Model.Player;
using Assets.Code.Model.Proto;
using Assets.Code.StateMachines.GameStateMachine.Gear;
using Assets.Code.Utils;
using Assets.Code.View.Windows;
using System.Linq;
using UnityEngine;
using ChampionshipRewardModel = Assets.Code.Model.Championship.ChampionshipRewardModel;
using Timer = Assets.Code.Utils.Timer;

namespace Assets.Code.StateMachines.GameStateMachine
{
	public class ChampionshipWindowState : AdvancedWindowState<ChampionshipWindowState, ChampionshipWindow, ChampionshipWindow.Model>
	{
		/// <summary>
		/// Holds the id of the pending refresh task; -1 until the first task is scheduled.
		/// </summary>
		private int refreshRankingTimerId = -1;
		private float currentChampionshipFinishTimestamp;
		private float nextChampionshipTimestamp;
		private bool current = true;

		ChampionshipModel currentChampionshipModel, previousChampionshipModel;
		bool introductionShown = false;

		ChampionshipModel championshipModel
		{
			get { return current ? currentChampionshipModel : previousChampionshipModel; }
		}

		protected override ChampionshipWindow.Model ConvertStateModelToWindowModel()
		{
			return new ChampionshipWindow.Model
			{
				ChampionshipModel = championshipModel,
				CurrentChampionshipFinishTimestamp = currentChampionshipFinishTimestamp,
				NextChampionshipStartTimestamp = nextChampionshipTimestamp
			};
		}

		protected override void OnStartState()
		{
			base.OnStartState();
			RefreshRanking();
		}

		protected override void CreateDispatcher()
		{
			base.CreateDispatcher();
			// Each content reward is wrapped in a new ChampionshipRewardModel before the rewards
			// window opens.
			Dispatcher.RegisterEvent(window.showRewards, () => ChangeState<ChampionshipRewardsWindowState>().
				Setup(championshipModel.Rewards.Select(reward => new ChampionshipRewardModel(reward)).ToList()), Prioritizer.Priority.MEDIUM);
			// The duel button starts matchmaking and hands it the window's locked-tooltip method.
			Dispatcher.RegisterEvent(window.duelClicked, () => Game.DuelsManager.StartMatching(window.ShowDuelLockedTooltip), Prioritizer.Priority.MEDIUM);
			Dispatcher.RegisterEvent(window.showCurrentChampionship, () => ChangeChampionships(true), Prioritizer.Priority.MEDIUM);
			Dispatcher.RegisterEvent(window.showPreviousChampionship, () => ChangeChampionships(false), Prioritizer.Priority.MEDIUM);
			Dispatcher.RegisterEvent<RodModel, System.Collections.Generic.List<Assets.Code.Model.Equipement.BasePerkModel>>(window.rodClicked, (rod, perks) =>
				ChangeState<RodDetailsState>().Setup(new RodDetailsWindow.Model { Rod = rod, Perks = perks, IsWindowSimplified = false }), Prioritizer.Priority.MEDIUM);

			// When matchmaking reports a started match, SearchForOpponentState is added on top of
			// this state.
			Dispatcher.RegisterEvent(Game.DuelsManager.matchStarted, () => Game.GameStateMachine.AddState<SearchForOpponentState>(), Prioritizer.Priority.MEDIUM);
			Dispatcher.RegisterEvent(Game.KeyboardManager.onClicked(KeyCode.LeftArrow), () => window.MoveRankingFully(true), Prioritizer.Priority.MEDIUM);
			Dispatcher.RegisterEvent(Game.KeyboardManager.onClicked(KeyCode.RightArrow), () => window.MoveRankingFully(false), Prioritizer.Priority.MEDIUM);
		}

		protected override void OnStopState()
		{
			Timer.RemoveTask(refreshRankingTimerId);
			base.OnStopState();
		}

		void OnChampionshipRankingDownloaded(ChampionshipModel previousChampionship, ChampionshipModel currentChampionship, float currentChampionshipsFinishTimestamp, float nextChampionshipsTimestamp)
		{
			previousChampionshipModel = previousChampionship;
			currentChampionshipModel = currentChampionship;
			// The old task is removed first, so at most one refresh is pending. The delay is the
			// timestamp minus Timer.TimeFromStart: a finish at 500 with 320 elapsed refreshes in
			// 180. The finish time wins over the next start, and when both are 0 or less nothing
			// is scheduled.
			Timer.RemoveTask(refreshRankingTimerId);
			currentChampionshipFinishTimestamp = currentChampionshipsFinishTimestamp;
			nextChampionshipTimestamp = nextChampionshipsTimestamp;
			if (currentChampionshipsFinishTimestamp > 0)
				refreshRankingTimerId =  Timer.AddTask(RefreshRanking, currentChampionshipsFinishTimestamp - Timer.TimeFromStart, false);
			else if (nextChampionshipsTimestamp > 0)
				refreshRankingTimerId =  Timer.AddTask(RefreshRanking, nextChampionshipsTimestamp - Timer.TimeFromStart, false);
			SetupWindow();

			var model = Game.WindowIntroductionManager.GetChampionshipsIntroductionModel();
			// The introductionShown flag keeps timer-driven refreshes from showing the tutorial
			// again. The manager's model must also exist and have TimesToShow above 0.
			if (introductionShown || model == null || model.TimesToShow <= 0)
				return;

			Game.GameStateMachine.AddState<TutorWindowState>().Setup(
			    model.Character, new System.Collections.Generic.List<string> { model.TranslationId }, false);
			Game.WindowIntroductionManager.WindowIntroducted(model);
			introductionShown = true;
		}

		void RefreshRanking()
		{
			Game.ChampionshipManager.GetCurrentChampionshipRanking(OnChampionshipRankingDownloaded);
		}

		void ChangeChampionships(bool currentChampionship)
		{
			current = currentChampionship;
			SetupWindow();
		}
	}
}
