/*
 * Tells the game state machine when waiting starts, and on resume registers for the splash
 * screen's loading-complete callback. When that callback fires, it logs the event, ends the asset
 * load profiling and notifies the native manager. It then replaces itself with
 * HealthyPlayZenvalorState on Zenvalor or with CheckForRodoState otherwise.
 */
using Assets.Code.Enums;
using Assets.Code.Managers.Analytics;

namespace Assets.Code.StateMachines.GameStateMachine {
    public class WaitForAssetsState : GameState {
        protected override void OnStartState() {
            base.OnStartState();
            Game.GameStateMachine.OnWaitForAssetsStateStarted();
        }

        protected override void OnResumeState() {
            base.OnResumeState();
            Game.SplashScreenManager.RegisterOnLoadingComplete(OnAllAssetsLoaded);
        }

        private void OnAllAssetsLoaded() {
            Game.AnalyticsManager.LogStartingEvent(StartingEvent.AssetsLoaded);
            Profiler.OnActionFinished("ASSET_LOAD");

            Game.NativeManager.OnGameLoaded();
            if (PlatformHelper.IsZenvalor) {
                ChangeStateAndRemoveMeFromHistory<HealthyPlayZenvalorState>();
            } else {
                ChangeStateAndRemoveMeFromHistory<CheckForRodoState>();
            }
        }
    }
}
