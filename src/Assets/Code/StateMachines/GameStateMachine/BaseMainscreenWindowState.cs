/*
 * Base state for the main-screen windows. On start it binds the window to manager and player
 * models, reports the load time, and removes the splash screen once the window manager signals
 * `preloaded`. `CreateDispatcher` routes window buttons, manager events and the Space key to state
 * changes or manager calls. Many of those changes go through `CheckForMessagesAndChangeState`. On
 * every resume the window is refreshed and `CheckAction` runs the registered checks. At most one
 * blocking check opens something; the non-blocking checks run only when none of them fired.
 */
using System;
using System.Collections.Generic;
using Assets.Code.Enums;
using Assets.Code.Managers;
using Assets.Code.Managers.Analytics;
using Assets.Code.Model;
using Assets.Code.Model.ClaimableRewards;
using Assets.Code.Model.Content;
using Assets.Code.Model.Content.Price;
using Assets.Code.Model.Events;
using Assets.Code.Model.Player;
using Assets.Code.Model.Proto;
using Assets.Code.Model.Quest;
using Assets.Code.StateMachines.GameStateMachine.Gear;
using Assets.Code.Utils;
using Assets.Code.View.Windows;
using UnityEngine;

namespace Assets.Code.StateMachines.GameStateMachine
{
    /// <summary>
    /// The self-referencing constraint makes `TWindowState` the concrete derived state, so base
    /// calls such as `Setup` return that subclass type.
    /// </summary>
    public class BaseMainscreenWindowState<TWindowState, TWindow> : WindowState<TWindowState, TWindow>
        where TWindowState : BaseMainscreenWindowState<TWindowState, TWindow>
        where TWindow : BaseMainscreenWindow
    {
        protected override void OnCreateState()
        {
            base.OnCreateState();

            // The order here is the priority. `CheckAction` stops at the first check that returns
            // true, so a pending duel reconnect hides an offer pack, quest claim or message on
            // that resume.
            this.blockingActions.Add(this.Action_CheckReconnect);
            this.blockingActions.Add(this.Action_CheckOfferPack);
            this.blockingActions.Add(this.Action_CheckQuestClaim);
            this.blockingActions.Add(this.Action_CheckMessage);

            // These run only when every blocking check returned false. `CheckAction` ignores their
            // return values, so all of them run.
            this.notBlockingActions.Add(this.Action_CheckTimedBoosterAnimation);
            this.notBlockingActions.Add(this.Action_CheckEventNotification);
        }

        protected override void OnStartState()
        {
            base.OnStartState();
            this.Game.AnalyticsManager.LogStartingEvent(StartingEvent.MainscreenLoaded);
            // The elapsed time is multiplied by 1000 and truncated by the int cast. For example,
            // 3.2567 becomes 3256.
            this.Game.ConnectionManager.SendData(new ReportLoadingTimeRequest
            {
                timeInMsc = (int)(this.Game.TimeSinceCreation * 1000)
            });

            // The splash screen stays up until the window manager raises `preloaded`, not when
            // this state starts.
            this.Game.WindowManager.preloaded += this.HideSplashscreen;
            this.window.SetupFreeReward(this.Game.FreeRewardManager.FreeBooster);
            this.window.SetupDuelBooster(this.Game.DuelBoosterManager.DuelBoosterInfoModel);
            this.window.SetupTimedBoosters(this.Game.PlayerManager.Player.TimedBoosters);
            this.window.SetupClanUnreadWallMessageIndicator(this.Game.ClanManager.UnreadWallMessageCounter);
            this.window.SetupLureNotification(this.Game.PlayerManager.Player.Backpack.LureFusionCountModel);
            this.window.SetupShopNewItemsIndicator(this.Game.ShopManager.NewItemsModel);

            this.window.SetupPlayer(this.Game.PlayerManager.Player);
            this.window.SetupProfileNotification(this.CreateProfileNotificationCounter());
            this.window.SetupChampionshipNotification(this.Game.ChampionshipManager.ChampionshipProgress);
            this.window.SetupEquipment(this.Game.PlayerManager.Player.Equipment);
            // This is called only after every window `Setup` call above, so the window manager
            // sees a fully bound main screen.
            this.Game.WindowManager.OnMainscreenLoaded();

            Helper.GC();
        }

        protected override void OnDestroyState()
        {
            base.OnDestroyState();
            // Ambient volume is muted here and in `OnPauseState`, and restored to 1 in
            // `OnResumeState`.
            Sound.AmbientVolumeChange(0);
        }

        protected override void CreateDispatcher()
        {
            base.CreateDispatcher();

            // The button and the Space key (registered at the end of this method) share
            // `StartFishingClicked`, so both wait for equipment and fishery loading.
            Dispatcher.RegisterEvent(this.window.startFishing, this.StartFishingClicked);
            // Clicking only starts matching. The switch to `SearchForOpponentState` happens later,
            // on `matchStarted`, through `AddState`, which leaves this state in place beneath it.
            Dispatcher.RegisterEvent(this.window.startDuel, () => { this.Game.DuelsManager.StartMatching(this.window.ShowDuelLockedTooltip); });
            Dispatcher.RegisterEvent(this.Game.DuelsManager.matchStarted, () => { this.Game.GameStateMachine.AddState<SearchForOpponentState>(); });
            Dispatcher.RegisterEvent(this.window.openHowToPlay, () => { this.ChangeState<HowToPlayWindowState>(); });
            Dispatcher.RegisterEvent(this.window.openShop, this.OpenShop);
            Dispatcher.RegisterEvent(this.window.openEquipment, () => { this.CheckForMessagesAndChangeState<GearWindowState>().Setup(new GearWindowState.Model()); });
            Dispatcher.RegisterEvent(this.window.openCardAlbum, this.OpenCardAlbum);
            // The clan window opens only from the refresh callback, after the clan data has been
            // requested.
            Dispatcher.RegisterEvent(this.window.openClanWindow, () => { this.Game.ClanManager.Refresh(() => this.ChangeState<ClanWindowState>()); });
            Dispatcher.RegisterEvent(this.window.openEventWindow, this.OpenEventWindow);

            // Each claim is registered with a condition lambda. Here it is `Amount > 0`; for the
            // duel booster it is `IsReadyToClaim`. The claimed reward is handed to `ShowAndClaim`.
            Dispatcher.RegisterEventWithCondition(this.window.claimFreeReward, () => this.Game.FreeRewardManager.FreeBooster.Amount > 0, () => { this.Game.FreeRewardManager.ClaimFreeBooster(this.Game.RewardManager.ShowAndClaim); });
            Dispatcher.RegisterEventWithCondition(this.window.claimDuelBooster, () => this.Game.DuelBoosterManager.DuelBoosterInfoModel.IsReadyToClaim, () => { this.Game.DuelBoosterManager.ClaimDuelBooster(this.Game.RewardManager.ShowAndClaim); });
            Dispatcher.RegisterEvent(this.window.openChallengeWindow, () => { this.ChangeState<ChallengeWindowState>(); });
            // Starting to open passes the booster's `Index`. Instant open goes through a resource
            // check first. The claim handler ignores its booster argument and calls the index-less
            // `ClaimTimeBooster` overload.
            Dispatcher.RegisterEvent<TimedBoosterModel>(this.window.timedBoosterStartOpen, (model) => { this.Game.DuelsManager.OpenTimedBooster(model.Index); });
            Dispatcher.RegisterEvent<TimedBoosterModel>(this.window.timedBoosterInstantOpen, this.OpenInstantTimedBooster);
            Dispatcher.RegisterEvent<TimedBoosterModel>(this.window.timedBoosterClaimClicked, booster => this.Game.DuelsManager.ClaimTimeBooster(reward => this.Game.RewardManager.ShowAndClaim(reward)));

            // The buff icon opens the shop through the message check, switches to the BUFF
            // category and records the icon as the entry point. Both calls chain on the returned
            // shop state.
            Dispatcher.RegisterEvent<BuffModel>(this.window.buyBuff, (buffModel) =>
            {
                this.CheckForMessagesAndChangeState<ShopWindowState>()
                    .ShowCategory(ShopItemType.BUFF)
                    .SetupEnterModel(ShopEnterModel.FromBuffIcon(buffModel, false));
            });

            // Both success and failure callbacks are `DoNothing`, so this handler does not refresh
            // the window itself.
            Dispatcher.RegisterEvent<BuffModel>(this.window.equipBuff, (buffModel) => this.Game.BuffManager.EquipBuff(buffModel, DoNothing, DoNothing));
            Dispatcher.RegisterEvent<BuffModel>(this.window.unequipBuff, (buffModel) => this.Game.BuffManager.UnequipBuff(buffModel, DoNothing, DoNothing));

            Dispatcher.RegisterEvent<EventModel>(this.window.showEvent, this.ShowEvent);
            Dispatcher.RegisterEvent(this.window.forceFinishQuest, () =>
            {
                this.Game.QuestManager.ForceFinishStoryQuest(reward => { this.Game.GameStateMachine.AddState<StoryQuestRewardState>().Setup(reward); });
            });

            // Challenge status reaches `SetupChallenge` from two routes: this pushed event, and
            // the `GetCurrentStatus` call made on every resume.
            Dispatcher.RegisterEvent<ChallengeStatusModel>(this.Game.ChallengesManager.statusReceived, this.SetupChallenge);
            Dispatcher.RegisterEvent(this.Game.EventManager.eventListChanged, this.SetupEvents);
            Dispatcher.RegisterEvent<OfferPackModel>(this.window.showOfferPack, model => this.ChangeState<OfferPackPopupState>().Setup(model));
            // A new message shows immediately through `Action_CheckMessage`, outside the
            // `CheckAction` chain, and its return value is discarded.
            Dispatcher.RegisterEvent(this.Game.MessagesManager.newMessage, () => { this.Action_CheckMessage(); });

            Dispatcher.RegisterEvent(this.window.openProfileWindow, this.OnShowPlayerProfile);
            Dispatcher.RegisterEvent(this.window.openChampionshipsWindow, this.OnShowChampionship);
            Dispatcher.RegisterEvent(this.window.openRankingWindow, this.OnShowBiggestFishRanking);

            Dispatcher.RegisterEvent(this.Game.KeyboardManager.onClicked(KeyCode.Space), this.StartFishingClicked);
        }

        protected override void OnResumeState()
        {
            base.OnResumeState();
            // The hint needs both conditions. With `CardAlbumTooltipMaxLevel` at 5, a level 3
            // player with 2 lure fusions sees it; a level 6 player does not, whatever the fusion
            // count.
            this.window.SetCardAlbumHintVisible
            (
                this.Game.PlayerManager.Player.Profile.Level <= LiveContent.Settings.CardAlbumTooltipMaxLevel &&
                this.Game.PlayerManager.Player.Backpack.LureFusionCountModel.Amount > 0
            );
            this.window.SetupBuffs(this.Game.BuffManager.GetAvailableBuffs(), this.Game.PlayerManager.Player.Equipment);
            this.window.SetupLure(this.Game.PlayerManager.Player.Equipment.LureModel);
            // When `DisableOfferpackOnMainscreen` is set the window receives null. The same
            // setting also makes `Action_CheckOfferPack` return false.
            this.window.SetupOfferPack(LiveContent.Settings.DisableOfferpackOnMainscreen ? null : this.Game.OfferPackManager.BestOfferPack);
            this.window.SetHowToPlayButtonVisible(false);
            this.window.SetupFishery(this.Game.FisheryManager.CurrentFisheryModel);
            this.window.SetupGearIndicator(this.Game.PlayerManager.Player.Backpack.ExtendedGears, this.Game.PlayerManager.Player.Backpack.Rods);
            // The button animation and the icon come from A/B option lookups. The icon name is
            // resolved to a main-screen icon before being passed on.
            this.window.SetupShopButton(LiveContent.GetAbOption("shopButtonAnimationOptions", "holder"), LiveContent.GetMainscreenIcon(LiveContent.GetAbOption("shopBundleIcon", "shop_icon_1")), this.Game.LocalShopOffersManager.Model);

            this.SetupEvents();
            // This fills the challenge view from the current status and then starts the request
            // task. `OnPauseState` calls `ChallengesManager.Pause` to match.
            this.Game.ChallengesManager.GetCurrentStatus(this.SetupChallenge, false);
            this.Game.ChallengesManager.SendStatusRequestTask();
            this.window.AnimateDuelBoosterProgressBar();
            Sound.AmbientVolumeChange(1);
            // The checks run last, after every window setup on this resume, so any popup or state
            // they open sits over an up-to-date main screen.
            this.CheckAction();
        }

        protected override void OnPauseState()
        {
            base.OnPauseState();
            this.Game.ChallengesManager.Pause();
            Sound.AmbientVolumeChange(0);
        }

        public override void OnNativeBackButtonClicked()
        {
            // On WebGL the native back button is ignored and no quit popup appears.
            if (Application.platform == RuntimePlatform.WebGLPlayer)
            {
                return;
            }

            // The application quits only when the popup reports true; a false result leaves the
            // main screen as it was.
            this.Game.GameStateMachine.ShowOkCancelPopup("quit_application_popup_title", "quit_application_popup_description", (bool result) =>
            {
                if (result)
                {
                    Helper.QuitApplication();
                }
            });
        }

        protected override void ShowFishInfoState(CardAlbumWindowState.Model model)
        {
            // Fish info opened from the main screen goes through the message check, like the other
            // navigation targets.
            this.CheckForMessagesAndChangeState<CardAlbumWindowState>().Setup(model);
        }

        /// <summary>
        /// Runs the blocking checks in list order and returns at the first that reports true. Only
        /// when all report false does it run every non-blocking check.
        /// </summary>
        private void CheckAction()
        {
            foreach (var blockingAction in this.blockingActions)
            {
                if (blockingAction())
                {
                    return;
                }
            }
            
            this.notBlockingActions.ForEach(action =>
            {
                action();
            });
        }

        /// <summary>
        /// A check returns true when it showed or opened something, and false when there was
        /// nothing to do.
        /// </summary>
        protected delegate bool CheckActionDelegate();


        /// <summary>
        /// Protected and filled in `OnCreateState`, so subclasses can add checks after calling
        /// `base.OnCreateState`. The readonly applies to the reference only; the lists remain
        /// mutable.
        /// </summary>
        protected readonly List<CheckActionDelegate> blockingActions = new List<CheckActionDelegate>();

        protected readonly List<CheckActionDelegate> notBlockingActions = new List<CheckActionDelegate>();

        private bool Action_CheckReconnect()
        {
            // The reconnect state is captured before `NotiftyReconnectProcessed` is called, and
            // that call happens whatever the state is.
            var reconnectState = this.Game.DuelsManager.Reconnect;
            this.Game.DuelsManager.NotiftyReconnectProcessed();
            switch (reconnectState)
            {
                // Both fish-choosing states open the same `DuelChooseFishState` with the duel init
                // model.
                case ReconnectState.WaitingForOpponentChooseFish:
                    this.Game.GameStateMachine.AddState<DuelChooseFishState>().Setup(this.Game.DuelsManager.InitModel);
                    return true;
                
                case ReconnectState.ChoosingFish:
                    this.Game.GameStateMachine.AddState<DuelChooseFishState>().Setup(this.Game.DuelsManager.InitModel);
                    return true;
                
                case ReconnectState.InDuel:
                    // This case returns true at once, but `DuelMainscreenState` is added only from
                    // the callback, after the fishery change and initial lure equip finish.
                    this.Game.DuelsManager.ChangeFisheryAndEquipInitialLure(() =>
                    {
                        this.Game.GameStateMachine.AddState<DuelMainscreenState>().Setup(this.Game.DuelsManager.Model);
                    });
                    return true;
                
                case ReconnectState.AfterDuel:
                    this.Game.GameStateMachine.AddState<DuelSummaryWindowState>().Setup(this.Game.DuelsManager.Model);
                    return true;
            }

            // Any other reconnect state lets the remaining checks run.
            return false;
        }

        private bool Action_CheckQuestClaim()
        {
            // Returns false when the current fishery has no story quest or its quest is not
            // completed. Otherwise it claims the quest and shows the reward in
            // `StoryQuestRewardState`, added on top.
            if (this.Game.FisheryManager.CurrentFisheryModel.CurrentStoryQuest == null || !this.Game.FisheryManager.CurrentFisheryModel.CurrentStoryQuest.IsCompleted)
            {
                return false;
            }

            this.Game.QuestManager.ClaimStoryQuest(reward => { this.Game.GameStateMachine.AddState<StoryQuestRewardState>().Setup(reward); });
            return true;
        }

        private bool Action_CheckMessage()
        {
            if (!this.Game.MessagesManager.HasMessage())
            {
                return false;
            }

            this.Game.MessagesManager.ShowMessages();
            return true;
        }

        private bool Action_CheckOfferPack()
        {
            // The offer pack is skipped when there is none, when it was already shown, or when the
            // main-screen setting disables it.
            if (this.Game.OfferPackManager.BestOfferPack == null || this.Game.OfferPackManager.OfferPackShown || LiveContent.Settings.DisableOfferpackOnMainscreen)
            {
                return false;
            }

            // The flag is set before the state change, so later resumes do not show the same popup
            // again while it stays true.
            this.Game.OfferPackManager.OfferPackShown = true;
            this.ChangeState<OfferPackPopupState>().Setup(this.Game.OfferPackManager.BestOfferPack);
            return true;
        }

        private bool Action_CheckTimedBoosterAnimation()
        {
            // `Find` returns only the first booster waiting for its animation, so one booster
            // animates per check. Any others are left for later checks.
            var booster = this.Game.PlayerManager.Player.TimedBoosters.Boosters.Find(b => b.WaitingForReceiveAnimation);
            if (booster == null)
            {
                return false;
            }

            this.window.AnimateBoosterArrived(booster);
            return true;
        }

        private bool Action_CheckEventNotification()
        {
            if (!this.Game.EventManager.AnyEventChanged)
            {
                return false;
            }

            // The notification receives `ClearProgressChangedDetails` as its callback.
            this.window.ShowEventNotification(this.Game.EventManager.ClearProgressChangedDetails);
            return true;
        }

        private void HideSplashscreen()
        {
            this.Game.SplashScreenManager.RemoveSplashScreen();
            // Marks the end of the `SHOW_MAINSCREEN` profiler action, which is measured up to
            // splash removal.
            Profiler.OnActionFinished("SHOW_MAINSCREEN");
        }

        private void SetupEvents()
        {
            this.window.SetupEvents(this.Game.EventManager.EventsOnMainscreen);
        }

        private void SetupChallenge(ChallengeStatusModel model)
        {
            this.window.SetupChallenge(model);
            this.window.NotifyChallengeButtonAnimationAllowed();
        }

        /// <summary>
        /// If the equipment or the fishery is not loaded yet, fishing starts when the lure-loaded
        /// event fires. Repeated clicks keep a single subscription.
        /// </summary>
        private void StartFishingClicked()
        {
            if (this.Game.EquipmentManager.IsEquipmentLoaded && this.Game.FisheryManager.IsFisheryLoaded)
            {
                this.StartFishing();
            }
            else
            {
                this.Game.EquipmentManager.lureLoadedEvent -= this.OnLureLoaded;
                this.Game.EquipmentManager.lureLoadedEvent += this.OnLureLoaded;
            }
        }

        private void OnLureLoaded()
        {
            // Unsubscribes before starting, so a later lure-loaded event does not start another
            // fishing session.
            this.Game.EquipmentManager.lureLoadedEvent -= this.OnLureLoaded;
            this.StartFishing();
        }

        private void StartFishing()
        {
            // Starts a normal minigame using the player's current equipment object.
            this.CheckForMessagesAndChangeState<MinigameWaitForCatchState>().Setup(new MinigameWaitForCatchState.Model
            {
                Type = MinigameType.NORMAL,
                Equipment = this.Game.PlayerManager.Player.Equipment
            });
        }

        private void OpenShop()
        {
            // Opening the shop from the main button clears the new-bundle flag and resets the
            // new-items count to 0.
            this.CheckForMessagesAndChangeState<ShopWindowState>().SetupEnterModel(ShopEnterModel.FromMainscreenButton);
            this.Game.OfferPackManager.HasNewBundle = false;
            this.Game.ShopManager.NewItemsModel.NewItemsCount = 0;
        }

        private void OpenCardAlbum()
        {
            this.window.SetCardAlbumHintVisible(false);
            CardAlbumWindowState.OpenCardAlbum();
        }

        private void OpenEventWindow()
        {
            // After the refresh, if any event progress changed, only the change details are
            // cleared and the hub is not opened; a later click with no pending changes opens it.
            this.Game.EventManager.Refresh(() =>
            {
                if (!this.Game.EventManager.AnyEventChanged)
                {
                    this.ChangeState<ShortEventHubState>().Setup(this.Game.EventManager.AllEvents);
                }
                else
                {
                    this.Game.EventManager.ClearProgressChangedDetails();
                }
            });
        }

        private void OpenInstantTimedBooster(TimedBoosterModel model)
        {
            // Instant open first checks that the player can pay `PriceToInstantOpen`. Only in the
            // success callback is the tooltip closed and the booster at `model.Index` claimed. The
            // last argument is the shop entry model for the case of insufficient resources.
            this.Game.ShopManager.CheckResources(new PriceContentModel(model.PriceToInstantOpen), (SinglePriceContentModel price) =>
            {
                this.window.CloseInfoTooltip(model);
                this.Game.DuelsManager.ClaimTimeBooster(model.Index, this.Game.RewardManager.ShowAndClaim);
            }, ShopEnterModel.FromResourceDeficiency.ToInstantOpenTimedBooster);
        }

        private void ShowEvent(EventModel model)
        {
            // Follows the same pattern as `OpenEventWindow`: pending progress changes are cleared
            // instead of opening the selected event.
            this.Game.EventManager.Refresh(() =>
            {
                if (this.Game.EventManager.AnyEventChanged)
                {
                    this.Game.EventManager.ClearProgressChangedDetails();
                }
                else
                {
                    this.Game.EventManager.OpenEventWindow(model);
                }
            });
        }

        private AmountNotificationCounter CreateProfileNotificationCounter()
        {
            // The profile badge combines four sources: claimable collections, achievements, unread
            // inbox messages and new clan invites.
            var counter = new AmountNotificationCounter();
            counter.Add(this.Game.FisheryManager.AllClaimableCollectionsCountModel);
            counter.Add(this.Game.AchievementManager.Achievements);
            counter.Add(this.Game.PlayerManager.UnreadInboxMessagesNotification);
            counter.Add(this.Game.PlayerManager.NewClanInvitesNotification);
            return counter;
        }

        private T CheckForMessagesAndChangeState<T>() where T : GameState, new()
        {
            // Switches to `ChangeStateAndCheckForMessages`, which performs the change to `T` and
            // returns the new `T` instance so callers can chain `Setup`.
            return this.ChangeState<ChangeStateAndCheckForMessages>().DoChangeState<T>();
        }
    }
}
