/*
 * Once connected at game start, shows the splash screen with no progress bar or hint and logs the
 * connected starting event. It then replaces itself in history with LoadAssetBundleManifestState.
 */
using Assets.Code.Managers.Analytics;
using Dallato;

namespace Assets.Code.StateMachines.GameStateMachine {
    public class StartGameConnectToServerState : AbstractConnectToServerState {
        protected override void OnConnected() {
            Game.SplashScreenManager.ShowSplashScreen();
            Game.SplashScreenManager.SetActiveProgress(false);
            Game.SplashScreenManager.SetActiveHint(false);
            Game.AnalyticsManager.LogStartingEvent(StartingEvent.Connected);
            base.OnConnected();
            ChangeStateAndRemoveMeFromHistory<LoadAssetBundleManifestState>();
        }
    }
}
