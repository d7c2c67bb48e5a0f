/*
 * Keeps one shared challenge Status and Ranking model up to date, both by polling the server and
 * from messages the server pushes. Once the game model is available, both models are created and
 * one status request and one ranking request are sent. Each status reply handled through
 * SendStatusRequestTask schedules the next status poll on the timer, and each ranking reply
 * through SendRankingRequestTask does the same for rankings. The delay comes from the interval
 * mode that Status reports. Pause cancels both pending polls. GetCurrentStatus and
 * GetCurrentRanking also update the shared models and pass the same instances to one-off
 * callbacks.
 */
using System;
using Dallato;
using Dallato.ExtensionMethods;
using Assets.Code.Model;
using Assets.Code.Model.Proto;
using Assets.Code.Model.Content;
using Assets.Code.Model.Content.Reward;
using Assets.Code.Managers.Network;
using System.Collections.Generic;
using System.Linq;
using Assets.Code.Utils;
using UnityEngine;

namespace Assets.Code.Managers
{
    public class ChallengesManager : AbstractRequestGameManager
    {
        /// <summary>
        /// Selects which settings value GetUpdateInterval uses as the delay before the next poll.
        /// </summary>
        public enum RequestSendInterval
        {
            NORMAL,
            LIVE,
        }

        /// <summary>
        /// Raised with the shared Ranking after a polled ranking reply, but not while Status is in
        /// MAINTENANCE.
        /// </summary>
        public OrderedDelegate<ChallengeRankingModel> rankingReply = new OrderedDelegate<ChallengeRankingModel>();
        /// <summary>
        /// Raised with the shared Status after each polled status reply and each pushed score
        /// update.
        /// </summary>
        public OrderedDelegate<ChallengeStatusModel> statusReceived = new OrderedDelegate<ChallengeStatusModel>();
        public OrderedDelegate<ChallengeReceivedRewardModel> onReward = new OrderedDelegate<ChallengeReceivedRewardModel>();

        /// <summary>
        /// A single instance that is updated in place, so any holder of an earlier reference sees
        /// later updates.
        /// </summary>
        public ChallengeStatusModel Status { get; private set; }
        public ChallengeRankingModel Ranking { get; private set; }

        /// <summary>
        /// Timer handles for the pending polls; -1 marks that no poll is scheduled.
        /// </summary>
        int statusTaskId;
        int rankingTaskId;

        public override void OnGameStarted()
        {
            base.OnGameStarted();

            // Registers handlers for the server-pushed reward and score messages, which arrive
            // outside any request/reply pair.
            ResponseListener<ChallengeGivenRewardMessage>.ResponseAfterPlayerInit(OnGivenRewardReceived, Game.PlayerManager, Game.ConnectionManager);
            ResponseListener<ChallengeScoreUpdatedMessage>.ResponseAfterPlayerInit(OnScoreUpdatedMessage, Game.PlayerManager, Game.ConnectionManager);
        }

        public override void OnGameModelAvailable()
        {
            base.OnGameModelAvailable();
            // Created here rather than at start because it needs LiveContent.Settings for its
            // timeout.
            Status = new ChallengeStatusModel(LiveContent.Settings.ChallengeLiveTimeoutSeconds);
            Ranking = new ChallengeRankingModel();

            SendStatusRequestTask();
            // A one-off ranking fetch with an empty callback. Unlike SendRankingRequestTask, it
            // does not schedule a repeat poll.
            GetCurrentRanking(x => { }, false);
        }

        [ContextMenu("Pause")]
        public void Pause()
        {
            // Cancels both scheduled polls and marks them -1; polling resumes only when a
            // send-task method is called again.
            if (statusTaskId != -1)
            {
                Game.TimerManager.RemoveTask(statusTaskId);
                statusTaskId = -1;
            }
            if(rankingTaskId != -1)
            {
                Game.TimerManager.RemoveTask(rankingTaskId);
                rankingTaskId = -1;
            }
        }

        void StartStatusRequestTask(float delay)
        {
            // Removes the previous pending poll first, so only one status poll is ever queued.
            if (statusTaskId != -1)
            {
                Game.TimerManager.RemoveTask(statusTaskId);
            }
            statusTaskId = Utils.Timer.AddTask(SendStatusRequestTask, delay, false);
        }

        void StartRankingRequestTask(float delay)
        {
            if (rankingTaskId != -1)
            {
                Game.TimerManager.RemoveTask(rankingTaskId);
            }
            rankingTaskId = Utils.Timer.AddTask(SendRankingRequestTask, delay, false);
        }

        public void SendRankingRequestTask()
        {
            SendGeneralRequest<ChallengeRankingRequest, ChallengeRankingReply>(
                new ChallengeRankingRequest(),
                OnRankingReceivedTask
            );
            // OnGeneralReply runs right after the send, without waiting for the reply.
            OnGeneralReply<ChallengeRankingReply>();
        }

        public void OnRankingReceivedTask(ChallengeRankingReply reply)
        {
            OnRankingReceived(reply);
            // Reschedules even when OnRankingReceived skipped the update because of maintenance,
            // so polling keeps going.
            StartRankingRequestTask(GetUpdateInterval(Status.GetUpdateIntervalMode()));
        }

        public void SendStatusRequestTask()
        {
            SendGeneralRequest<ChallengeStatusRequest, ChallengeStatusReply>(new ChallengeStatusRequest(), OnStatusReceivedTask);
            OnGeneralReply<ChallengeStatusReply>();
        }

        private void OnStatusReceivedTask(ChallengeStatusReply status)
        {
            OnStatusReceived(status);
            // The interval is read after Status has been updated, so a change of mode in this
            // reply already sets the next delay.
            StartStatusRequestTask(GetUpdateInterval(Status.GetUpdateIntervalMode()));
        }

        private void OnStatusReceived(ChallengeStatusReply status)
        {
            // Runs before Status.Update, so the claim decision uses the raw reply rather than the
            // stored state.
            AutoClaimRewardIfCan(status);
            Status.Update(status);
            statusReceived.Invoke(Status);
        }

        private void AutoClaimRewardIfCan(ChallengeStatusReply status)
        {
            // Claims only when the reply is in CLAIM_REWARD and carries an auto-claim time that
            // has reached zero or below; a reply without that time never triggers a claim.
            if(status.state == ChallengeStatusReply.State.CLAIM_REWARD && status.timeToAutoClaimSpecified && status.timeToAutoClaim <= 0)
            {
                SendClaimRewardRequest();
            }
        }

        public void SendClaimRewardRequest()
        {
            SendGeneralRequest<ChallengeRewardClaimRequest, ChallengeRewardClaimReply>(new ChallengeRewardClaimRequest(), OnRewardClaimReply);
            OnGeneralReply<ChallengeRewardClaimReply>();
        }

        private void OnRewardClaimReply(ChallengeRewardClaimReply claimReply)
        {

        }

        private void OnGivenRewardReceived(ChallengeGivenRewardMessage message)
        {
            onReward.Invoke(new ChallengeReceivedRewardModel(Game.RewardManager.Create(message.reward)));
        }

        public void GetCurrentRanking(Action<ChallengeRankingModel> onRankingReceived, bool blockInput)
        {
            SendGeneralRequest<ChallengeRankingRequest, ChallengeRankingReply>(new ChallengeRankingRequest(), x =>
            {
                onRankingReceived(ToRankingModel(x.ranking));
                // With blockInput true, OnGeneralReply waits until the reply has arrived and the
                // callback has run. Otherwise it runs immediately after sending.
                if (blockInput)
                {
                    OnGeneralReply<ChallengeRankingReply>();
                }
            });
            if (!blockInput)
            {
                OnGeneralReply<ChallengeRankingReply>();
            }
        }

        public void GetCurrentStatus(Action<ChallengeStatusModel> onStatusReceived, bool blockInput)
        {
            SendGeneralRequest<ChallengeStatusRequest, ChallengeStatusReply>(new ChallengeStatusRequest(), x =>
            {
                // ToStatusModel updates the shared Status, so this one-off call also changes what
                // polling listeners see.
                onStatusReceived(ToStatusModel(x));
                if (blockInput)
                {
                    OnGeneralReply<ChallengeStatusReply>();
                }
            });
            if (!blockInput)
            {
                OnGeneralReply<ChallengeStatusReply>();
            }
        }

        public void SendWindowEnterNotification()
        {
            // Fire-and-forget: sent with SendData and no reply handler.
            Game.ConnectionManager.SendData(new ChallengeWindowEnterRequest());
        }

        public void SendShopEnterNotification()
        {
            Game.ConnectionManager.SendData(new ShopEnterRequest { source = ShopEnterRequest.EnterSource.CHALLENGE });
        }

        private void OnScoreUpdatedMessage(ChallengeScoreUpdatedMessage message)
        {
            // Only the score part of Status is updated from a push; the rest keeps the last polled
            // values.
            Status.Update(message.score);
            statusReceived.Invoke(Status);
        }

        private ChallengeStatusModel ToStatusModel(ChallengeStatusReply statusProto)
        {
            Status.Update(statusProto);
            return Status;
        }

        private ChallengeRankingModel ToRankingModel(ChallengeRanking rankingProto)
        {
            UpdateRanking(rankingProto);
            return Ranking;
        }

        private void OnRankingReceived(ChallengeRankingReply reply)
        {
            // During maintenance the ranking reply is ignored, so Ranking and its listeners keep
            // the previous data.
            if(Status.State != ChallengeStatusReply.State.MAINTENANCE)
            {
                UpdateRanking(reply.ranking);
                rankingReply.Invoke(Ranking);
            }
        }

        private void UpdateRanking(ChallengeRanking rankingProto)
        {
            // No ranking keeps the previous Ranking.
            if(rankingProto == null)
            {
                return;
            }
            var entries = new List<ChallengeRankingEntryModel> { };
            ChallengeRankingEntryModel ownEntry = null;

            entries = rankingProto.ranking.Select(x => new ChallengeRankingEntryModel(x)).ToList();
            // The player's own row is matched by profile id; if the player is not in the list,
            // ownEntry stays null and no row is marked local.
            ownEntry = entries.FirstOrDefault(x => x.Id == Game.PlayerManager.Player.Profile.Id);

            if(ownEntry != null)
            {
                ownEntry.SetupFacebookConnectButton(!Game.PlayerManager.IsConnectedWithFacebook);
                ownEntry.SetupLocal(true);
            }

            // Every entry gets its place reward; places past the last rewardable place get null.
            entries.ForEach(x => x.SetupReward(GetRewardPerPlace(x.Place, rankingProto.challengeId)));

            // The player's record is null when the reply has no myFish.
            Ranking.Update(entries, ownEntry, GetPlayerRecordModel(rankingProto.myFish, rankingProto.challengeId), LiveContent.GetChallenge(rankingProto.challengeId));
        }

        public RewardContentModel GetRewardPerPlace(int place, string challengeId)
        {
            var challengeModel = LiveContent.GetChallenge(challengeId);
            RewardContentModel reward = null;

            // Rewards exist only up to the last rewardable place. For example, with a last
            // rewardable place of 10, place 10 gets a reward and place 11 returns null.
            if (challengeModel.GetLastRewardablePlace() >= place)
            {
                reward = LiveContent.GetChallenge(challengeId).GetRewardForPlace(place).SafeCast<RankingRewardContentModel, RewardContentModel>((r) => r.Reward);
            }

            return reward;
        }

        public List<RankingRewardContentModel> GetRewards(string challengeId)
        {
            return LiveContent.GetChallenge(challengeId).GetRewards();
        }

        private ChallengeRecordModel GetPlayerRecordModel(ChallengeFish fish, string challengeId)
        {
            ChallengeRecordModel result = null;

            if (fish != null)
            {
                // The star count comes from the live content category for the fish's size id, not
                // from the reply.
                result = new ChallengeRecordModel(fish.score, LiveContent.GetFishSizeCategory(fish.fishSizeId).StarsCount, fish.id);
            }

            return result;
        }

        float GetUpdateInterval(RequestSendInterval mode)
        {
            float output = LiveContent.Settings.ChallengeNormalRequestInterval;

            switch(mode)
            {
                case RequestSendInterval.NORMAL:
                    // Settings hold milliseconds, so a value of 5000 gives a timer delay of 5.
                    output = LiveContent.Settings.ChallengeNormalRequestInterval / 1000f;
                    break;
                case RequestSendInterval.LIVE:
                    output = LiveContent.Settings.ChallengeLiveRequestInterval / 1000f;
                    break;
            }

            return output;
        }

        public bool ShowChallengeNotification()
        {
            // The && chain short-circuits, so Settings is read only after
            // LiveContent.IsInitialized is true. The place must not exceed the threshold: with a
            // threshold of 3, place 3 shows the notification and place 4 does not.
            return Status.State == ChallengeStatusReply.State.JOINED &&
                Status.HasPlace() &&
                LiveContent.IsInitialized &&
                !(Status.Place > LiveContent.Settings.ChallengeMinPositionToGetNotification);
        }
        
        public float GetCurrentChallengeFinishTimestamp()
        {
            // Turns the remaining seconds into an absolute time on the Utils.Timer clock; for
            // example, 120 left at TimeFromStart 30 gives 150.
            return Status.TimeToEndInSec + Utils.Timer.TimeFromStart;
        }
    }
}
