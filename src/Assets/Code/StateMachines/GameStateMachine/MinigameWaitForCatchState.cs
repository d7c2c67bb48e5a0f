/*
 * Shows the wait window that comes before the fishing minigame proper; it starts the minigame and
 * hands off to the next state. The type and price from the state model are stored during the
 * window-model conversion and used by OnWindowSetup to start the minigame and register the
 * model-change listener, which OnDestroyState removes. The start reply builds the sonar. On each
 * model change, waiting for action or instant fishing swaps to the minigame state, while a
 * critical strike skips that state and opens the outcome state after the finish reply.
 */
using Assets.Code.Enums;
using Assets.Code.Model;
using Assets.Code.Model.Content;
using Assets.Code.Model.Content.Duels;
using Assets.Code.Model.Content.Price;
using Assets.Code.Model.Duels;
using Assets.Code.Model.Player;
using Assets.Code.Model.Proto;
using Assets.Code.View.Windows;
using System;
using System.Collections.Generic;
using System.Linq;

namespace Assets.Code.StateMachines.GameStateMachine
{
	public class MinigameWaitForCatchState : AdvancedWindowState<MinigameWaitForCatchState, MinigameWaitForCatchWindow, MinigameWaitForCatchState.Model, MinigameWaitForCatchWindow.Model>
	{
		/// <summary>
		/// Caller input: minigame type, start price, equipment and an optional duel.
		/// </summary>
		public class Model
		{
			public MinigameType Type;

			public SinglePriceContentModel StartPrice;

			public EquipmentModel Equipment;

			public DuelModel Duel;
		}

		private const string USE_NEW_EFFECT_PANEL_AB_KEY = "minigameUseNewEffectPanel";

		private MinigameType minigameType;

		private SinglePriceContentModel minigameStartPrice;

		private bool bossSetup;

		private bool criticalStrikeFired;

		protected override MinigameWaitForCatchWindow.Model ConvertStateModelToWindowModel(MinigameWaitForCatchState.Model model)
		{
			// Stored in fields because OnWindowSetup starts the minigame with these values.
			minigameType = model.Type;
			minigameStartPrice = model.StartPrice;
			// Only a DEFAULT minigame shows active buffs; other types get an empty list. The AB
			// option falls back to false.
			return new MinigameWaitForCatchWindow.Model
			{
				AllBuffs = Game.PlayerManager.Player.Backpack.Buffs,
				ActiveBuffs = ((minigameType == MinigameType.DEFAULT) ? GetActiveBuffs() : new List<BuffModel>()),
				Equipment = model.Equipment,
				Duel = model.Duel,
				IsInTutorial = Game.TutorialManager.IsInTutorial,
				ChampionshipFishes = Game.ChampionshipManager.CurrentFishes,
				UseStaticEffectPanel = LiveContent.GetAbOption(USE_NEW_EFFECT_PANEL_AB_KEY, false)
			};
		}

		private List<BuffModel> GetActiveBuffs()
		{
			// Keeps equipped buffs that are also in the duel buff set during a duel, or in the
			// available set otherwise, sorted by Order; Intersect also drops duplicates.
			return (from b in Game.PlayerManager.Player.Equipment.BuffModels.Intersect(Game.DuelsManager.IsDuringDuel ? Game.BuffManager.GetBuffsForDuel() : Game.BuffManager.GetAvailableBuffs())
				orderby b.Order
				select b).ToList();
		}

		protected override void OnWindowSetup()
		{
			base.OnWindowSetup();
			Game.FishingManager.StartMinigame(minigameType, minigameStartPrice);
			Game.FishingManager.Minigame.RegisterOnChangeListener(OnMinigameModelChanged);
		}

		protected override void CreateDispatcher()
		{
			base.CreateDispatcher();
			// A rod throw shows the sonar release button directly; the start reply then sets up
			// the sonar.
			LifetimeDispatcher.RegisterEvent(Game.FishingManager.rodThrown, window.ShowSonarReleaseButton, Prioritizer.Priority.MEDIUM);
			LifetimeDispatcher.RegisterEvent(Game.FishingManager.onStartFishingReply, OnStartFishingReply, Prioritizer.Priority.MEDIUM);
			Dispatcher.RegisterEvent(window.chatItemClicked, delegate(DuelChatItemContentModel itemModel)
			{
				Game.DuelsManager.SendChat(itemModel.Id);
			});
			Dispatcher.RegisterEvent(window.cancelButtonClicked, OnCancelButtonClicked);
		}

		protected override void OnDestroyState()
		{
			base.OnDestroyState();
			Game.FishingManager.Minigame.UnregisterOnChangeListener(OnMinigameModelChanged);
		}

		private void OnMinigameModelChanged()
		{
			if (Game.FishingManager.Minigame.Status == MinigameStatus.WAIT_FOR_CATCH)
			{
				window.ShowSonarReleaseButton();
			}
			if (Game.FishingManager.Minigame.Status == MinigameStatus.INSTANT_FISHING)
			{
				window.HideSonar();
			}
			if (Game.FishingManager.Minigame.Status == MinigameStatus.WAIT_FOR_ACTION || Game.FishingManager.Minigame.Status == MinigameStatus.INSTANT_FISHING)
			{
				// With a critical strike this state stays active; the FINISHED branch below opens
				// the outcome state instead of the minigame state.
				if (!Game.FishingManager.Minigame.CriticalStrike)
				{
					Game.GameStateMachine.PopAndAddState<MinigameState>();
				}
			}
			if (Game.FishingManager.Minigame.Status == MinigameStatus.FINISHED && Game.FishingManager.Minigame.CriticalStrike)
			{
				Game.FishingManager.Minigame.OnFinishReply.Add(delegate
				{
					if (Game.DemoManager.IsActive)
					{
						StateMachine.PopAndAddState<DemoMinigameOutcomeState>().Setup(Game.FishingManager.Minigame);
					}
					else
					{
						StateMachine.PopAndAddState<MinigameOutcomeState>().Setup(Game.FishingManager.Minigame);
					}
				});
			}
			// Boss setup waits until the model has a fish, then runs once.
			if (!bossSetup && Game.FishingManager.Minigame.Fish != null)
			{
				window.SetupBossFight(Game.FishingManager.Minigame.Fish.IsBoss);
				bossSetup = true;
			}
			if (Game.FishingManager.Minigame.CriticalStrike && !criticalStrikeFired)
			{
				criticalStrikeFired = true;
				window.ShowCriticalStrike();
			}
		}

		private void OnStartFishingReply(StartFishingReply reply)
		{
			LureModel lureModel = null;
			// The lure is looked up in the backpack only when the fish content has one; otherwise
			// the sonar gets null.
			if (LiveContent.GetFish(reply.id).Lure != null)
			{
				lureModel = Game.PlayerManager.Player.Backpack.GetLure(LiveContent.GetFish(reply.id).Lure.Id);
			}
			// The sonar is active only when the reply carries both min and max points, and its
			// cancel action is the same handler as the cancel button.
			SonarModel sonarModel = new SonarModel(reply.minPoints, reply.maxPoints, lureModel, IsSonarActive(reply), OnCancelButtonClicked);
			Game.FishingManager.Minigame.SonarModel = sonarModel;
			window.SetupSonar(sonarModel);
			// Chat is hidden while the sonar is shown and comes back in OnCancelButtonClicked.
			window.SetActiveChat(false);
		}

		private void OnCancelButtonClicked()
		{
			// Cancels and then disposes the minigame.
			Game.FishingManager.CancelMinigame();
			Game.FishingManager.DisposeMinigame();
			window.SetActiveChat(true);
		}

		private bool IsSonarActive(StartFishingReply reply)
		{
			return reply.minPointsSpecified && reply.maxPointsSpecified;
		}

		/// <summary>
		/// The native back button does not close this state.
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
