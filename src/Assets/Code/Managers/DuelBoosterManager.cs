/*
 * Keeps one duel booster model in step with the player info the server sends, whether it arrives
 * through the profile reply or as a later player info message. Each update also re-arms a timer
 * that asks the connection for a refresh once the booster's delivery time runs out. Claiming sends
 * a request and hands the resulting reward model to the caller.
 */
using System;
using Assets.Code.Managers.Network;
using Assets.Code.Model.ClaimableRewards;
using Assets.Code.Model.Content;
using Assets.Code.Model.Player;
using Assets.Code.Model.Proto;
using Assets.Code.Utils;
using Dallato;

namespace Assets.Code.Managers
{
    public class DuelBoosterManager : AbstractRequestGameManager
    {
        /// <summary>
        /// Id of the pending refresh task, or -1 before any task has been scheduled.
        /// </summary>
        private int refreshTimerId = -1;

        private DuelBoosterInfoModel duelBoosterInfoModel;
        public DuelBoosterInfoModel DuelBoosterInfoModel { get { return duelBoosterInfoModel; } }
        /// <summary>
        /// Reads the model directly, so it needs player info to have arrived first.
        /// </summary>
        public bool IsReadyToClaim { get { return duelBoosterInfoModel.Amount > 0; } }

        public override void OnGameStarted()
        {
            base.OnGameStarted();

            ResponseListener<PlayerInfo>.ResponseAfterPlayerInit(OnPlayerInfo, Game.PlayerManager, Game.ConnectionManager);
            Game.PlayerManager.initData += InitData;
        }

        public void ClaimDuelBooster(Action<ClaimableRewardModel> onOkCb)
        {
            // Filled in by the reply handler below and read later by the success callback, which
            // passes it on to the caller.
            ClaimableRewardModel reward = null;

            SendGeneralRequest<ClaimDuelBoosterRequest, ClaimDuelBoosterReply>(new ClaimDuelBoosterRequest(), claimDuelBoosterReply =>
            {
                reward = Game.RewardManager.Create(claimDuelBoosterReply.reward);
                OnGeneralReply<ClaimDuelBoosterReply>(claimDuelBoosterReply.result);
            }, () => onOkCb(reward), DoNothing);
        }

        private void InitData(MyProfileReply myProfileReply)
        {
            OnPlayerInfo(myProfileReply.playerInfo);
        }

        private void OnPlayerInfo(PlayerInfo playerInfo)
        {
            // The model is created lazily on the first player info, from the live settings and the
            // booster found in the player's backpack. After that it is only updated.
            if (duelBoosterInfoModel == null)
                duelBoosterInfoModel = new DuelBoosterInfoModel(LiveContent.Settings.DuelBoosterRequiredAnchors, Game.PlayerManager.Player.Backpack.GetBooster(LiveContent.Settings.DuelBoosterId));

            duelBoosterInfoModel.Update(playerInfo.duelBoosterInfo);
            RestartRefreshTimer();
        }

        private void RestartRefreshTimer()
        {
            // Drops any earlier task first, so there is never more than one refresh pending.
            Timer.RemoveTask(refreshTimerId);

            // A delivery time of zero or less schedules nothing; the id then still holds the task
            // that was just removed.
            if (duelBoosterInfoModel.TimeToDeliver > 0)
                refreshTimerId = Timer.AddTask(Game.ConnectionManager.SendRefreshRequest, duelBoosterInfoModel.TimeToDeliver);
        }

    }
}
