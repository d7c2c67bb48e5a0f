/*
 * Shows the player's own profile and keeps it up to date. Starting the state, a quality change,
 * and an account link or social login change all rebuild the profile model through
 * DoSetupWindowImplementation, which also refreshes the settings panel when it exists. Achievement
 * and fish collection claims run the claim first, then show the reward, and only after that play
 * the claim animation in the window.
 */
using Assets.Code.Model.Content;
using Assets.Code.Model.Player;
using Assets.Code.Views.Parts;
using Assets.Code.Enums;
using Assets.Code.Model.ClaimableRewards;

namespace Assets.Code.StateMachines.GameStateMachine
{
    public class MyProfileState : ProfileState
    {
        private SettingsPanelPart settings;

        protected override void OnStartState()
        {
            base.OnStartState();
            DoSetupWindowImplementation();
            window.SetActiveFishery(Game.FisheryManager.CurrentFisheryModel);
        }

        protected override void CreateParts()
        {
            base.CreateParts();
            if (!LiveContent.Settings.UseNewMainscreen)
            {
                // The settings panel part exists only with the old main screen; otherwise settings
                // stays null, which the null-conditional call in DoSetupWindowImplementation
                // allows for.
                settings = RegisterPart(new SettingsPanelPart(window.SettingsPanel));
            }
        }

        protected override void CreateDispatcher()
        {
            base.CreateDispatcher();
            Dispatcher.RegisterEvent(window.claimAchievementRewards, OnClaimAchievementsRewards);
            Dispatcher.RegisterEvent(window.claimedFishCollectionReward, OnClaimedFishCollection);
            Dispatcher.RegisterEvent(Game.QualityManager.qualityLevelChanged, delegate(QualityLevel level) { DoSetupWindowImplementation(); });
            Dispatcher.RegisterEvent(Game.AccountManager.accountLinkedChanged, delegate(bool linked) { DoSetupWindowImplementation(); });
            Dispatcher.RegisterEvent(Game.AccountManager.socialLoginChanged, delegate (bool linked) { DoSetupWindowImplementation(); });
        }

        private void DoSetupWindowImplementation()
        {
           settings?.Setup();
           // Each rebuild creates a new model from the managers' current player, achievements and
           // fisheries.
           Setup(new ProfileState.Model()
                {
                    PlayerModel = Game.PlayerManager.Player,
                    Achievements = Game.AchievementManager.Achievements,
                    FisheriesModel = Game.FisheryManager.FisheryModels,
                    FisheriesClaimableCollectionsCountModel = Game.FisheryManager.AllClaimableCollectionsCountModel
            });
        }
        private void OnClaimAchievementsRewards(string achievementId)
        {
            // The animation waits for the claim callback and then for the reward display to
            // finish.
            Game.AchievementManager.ClaimAchievement(achievementId, delegate (ClaimableRewardModel reward)
            {
                Game.RewardManager.ShowAndClaim(reward, delegate {
                    window.ShowClaimAchievementRewardsAnimation(achievementId);
                });
            });
        }

        private void OnClaimedFishCollection(FisheryModel fisheryModel, string collectionId)
        {
            // Same chain as achievements, keyed by fishery id and collection id.
            Game.FishCollectionManager.ClaimFishCollection(fisheryModel.Id, collectionId, delegate(ClaimableRewardModel reward)
            {
                Game.RewardManager.ShowAndClaim(reward, delegate
                {
                    window.ShowClaimCollectionRewardsAnimation(collectionId);
                });
            });
        }
    }
}
