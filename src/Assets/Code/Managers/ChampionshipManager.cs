/*
 * Tracks the current championship's end time, fish list and notification flag, and builds ranking
 * models on request. Championship info comes from the profile init data and from every ranking
 * reply, both through OnChampionshipInfo. Normal, tutorial and unlock-triggered ranking requests
 * all end in OnChampionshipRankingReply. It builds the previous and current ChampionshipModel from
 * the profile, the current fishery's gear, the backpack and the best rod. The models are passed to
 * a single stored callback, so a second request made before the reply replaces the first caller's
 * callback. Server-pushed messages raise the reward and promotion events or refresh progress.
 */
using System;
using Dallato;
using Assets.Code.Managers.LockFeature;
using Assets.Code.Managers.Network;
using Assets.Code.Model;
using Assets.Code.Model.Championship;
using Assets.Code.Model.Content.Reward;
using Assets.Code.Model.Equipement;
using Assets.Code.Model.Messages;
using Assets.Code.Model.Player;
using Assets.Code.Model.Proto;
using ProtoBuf;
using System.Collections.Generic;
using Assets.Code.Enums;

namespace Assets.Code.Managers
{
    public class ChampionshipManager : AbstractRequestGameManager
    {
        public event Action<ChampionshipReceivedRewardModel> championshipRewardReceived;
        public event Action<ChampionshipPromotionMessageModel> championshipPromotion;

        private readonly ChampionshipProgressModel championshipProgress = new ChampionshipProgressModel();

        public List<string> CurrentFishes { get; private set; } = new List<string>();

        /// <summary>
        /// Holds only one pending caller; it is cleared before invoking so each callback runs at
        /// most once.
        /// </summary>
        private Action<ChampionshipModel, ChampionshipModel, float, float> getCurrentChampionshipCallback;
        private LockFeatureModel lockModel;

        public override void OnGameStarted()
        {
            base.OnGameStarted();
            // Also subscribes to player init data, which supplies the first championship info and
            // the lock model.
            ResponseListener<ChampionshipRewardMessage>.ResponseAfterPlayerInit(OnChampionshipRewardMessage, Game.PlayerManager, Game.ConnectionManager);
            ResponseListener<ChampionshipScoreUpdatedMessage>.ResponseAfterPlayerInit(OnChampionshipScoreUpdatedMessage, Game.PlayerManager, Game.ConnectionManager);
            ResponseListener<ChampionshipPromotionMessage>.ResponseAfterPlayerInit(OnChampionshipPromotionMessage, Game.PlayerManager, Game.ConnectionManager);
            Game.PlayerManager.initData += InitData;
        }

        private void InitData(MyProfileReply myProfileReply)
        {
            OnChampionshipInfo(myProfileReply.CurrentChampionshipInfo);
            lockModel = Game.LockFeatureManager.GetLockModel(LockFeatureType.CHAMPIONSHIP);
            // The lock subscription is made only after init data arrives, so OnLockChanged cannot
            // run before lockModel is set.
            lockModel.update += OnLockChanged;
        }

        private void OnChampionshipScoreUpdatedMessage(ChampionshipScoreUpdatedMessage message)
        {
            // The message contents are not read; progress is rebuilt by the progress model itself.
            championshipProgress.SetupProgress();
        }

        private void OnChampionshipPromotionMessage(ChampionshipPromotionMessage msg)
        {
            // With no subscribers, no promotion model is created.
            if (championshipPromotion != null)
                championshipPromotion.Invoke(new ChampionshipPromotionMessageModel(msg));
        }

        public void GetCurrentChampionshipRanking(Action<ChampionshipModel, ChampionshipModel, float, float> onOk)
        {
            getCurrentChampionshipCallback = onOk;
            SendChampionshipRankingRequest();
        }

        public void GetFTUEChampionship(Action<ChampionshipModel, ChampionshipModel, float, float> onOk)
        {
            getCurrentChampionshipCallback = onOk;
            SendGeneralRequest<TutorialChampionshipRankingRequest, ChampionshipRankingReply>(new TutorialChampionshipRankingRequest(), OnChampionshipRankingReply);
        }

        public float CurrentChampionshipFinishTimestamp { get { return championshipProgress.CurrentChampionshipFinishTimestamp; } }
        public bool ShowChampionshipNotification { get; private set; }

        public ChampionshipProgressModel ChampionshipProgress { get { return championshipProgress; } }

        private void OnLockChanged()
        {
            // Fetches a fresh ranking only when the lock change leaves the feature unlocked.
            if (!lockModel.Locked)
            {
                SendChampionshipRankingRequest();
            }
        }

        private void SendChampionshipRankingRequest()
        {
            SendGeneralRequest<ChampionshipRankingRequest, ChampionshipRankingReply>(new ChampionshipRankingRequest { }, OnChampionshipRankingReply);
        }

        public ChampionshipModel CurrentChampionship { get; private set; }

        private void OnChampionshipRankingReply(ChampionshipRankingReply championshipRankingReply)
        {
            // Called before the models are built, unlike the challenge manager's deferred calls.
            OnGeneralReply<ChampionshipRankingReply>();
            IExtendedGearModel extendedGearModel = Game.FisheryManager.CurrentFisheryModel.ExtendedGearModel;
            BackpackModel playerBackpack = Game.PlayerManager.Player.Backpack;
            //null if player has not all rods unlocked in current fishery
            RodModel bestRod = extendedGearModel.RodsFullyUnlocked ? playerBackpack.GetBestRod(extendedGearModel.Id) : null;
            ChampionshipModel previousChampionship = ChampionshipModel.Create(Game.PlayerManager.Player.Profile, championshipRankingReply.previous, ChampionshipStatus.FINISHED, Game.FisheryManager.VisibleFish, extendedGearModel.Perks, playerBackpack, bestRod);
            // Both models share the same gear, backpack and best rod snapshot, taken at reply
            // time.
            CurrentChampionship = ChampionshipModel.Create(Game.PlayerManager.Player.Profile, championshipRankingReply.current, ChampionshipStatus.ACTIVE, Game.FisheryManager.VisibleFish, extendedGearModel.Perks, playerBackpack, bestRod);

            float nextChampionshipTimestamp = OnChampionshipInfo(championshipRankingReply.info);

            if (getCurrentChampionshipCallback != null)
            {
                // Copied and cleared first, so a callback that starts a new request can store its
                // own callback without it being wiped.
                Action<ChampionshipModel, ChampionshipModel, float, float> callback = getCurrentChampionshipCallback;
                getCurrentChampionshipCallback = null;
                callback(previousChampionship, CurrentChampionship, championshipProgress.CurrentChampionshipFinishTimestamp, nextChampionshipTimestamp);
            }
        }


        private float OnChampionshipInfo(CurrentChampionshipInfo msg)
        {
            // Relative seconds are converted to absolute Utils.Timer time, and -1 marks a missing
            // value. For example, timeToEnd 3600 at TimeFromStart 100 gives 3700.
            float nextTimestamp = (msg.timeToNextSpecified ? msg.timeToNext + Utils.Timer.TimeFromStart : -1);
            
            championshipProgress.CurrentChampionshipFinishTimestamp = msg.timeToEndSpecified ? msg.timeToEnd + Utils.Timer.TimeFromStart : -1;
            ShowChampionshipNotification = msg.showNotification;
            // Replaces the whole list reference rather than merging it, so earlier references keep
            // the old list.
            CurrentFishes = msg.fishes;
            return nextTimestamp;
        }

        private void OnChampionshipRewardMessage(ChampionshipRewardMessage message)
        {
            // With no subscribers, no reward is created through RewardManager.
            if (championshipRewardReceived != null)
            {
                championshipRewardReceived.Invoke(new ChampionshipReceivedRewardModel(message, Game.RewardManager.Create(message.reward)));
            }
        }

        /// <summary>
        /// For debug purposes only.
        /// </summary>
        [StubEditorMethod(null, true)]
        public void SendTutorialChampionshipRankingRequest()
        {
            // The reply handler is empty, so unlike GetFTUEChampionship no models are built, no
            // callback runs and OnGeneralReply is not called.
            Game.ConnectionManager.SendDataAndRegister<TutorialChampionshipRankingRequest, ChampionshipRankingReply>(
                new TutorialChampionshipRankingRequest(),
                (ChampionshipRankingReply msg) => { }
            );
        }
    }
}
