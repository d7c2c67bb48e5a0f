/*
 * Loads the asset bundle manifest. Once it is loaded, the state logs the start event and replaces
 * itself with HelloState.
 */
using Assets.Code.Managers.Analytics;

namespace Assets.Code.StateMachines.GameStateMachine
{
	public class LoadAssetBundleManifestState : GameState
	{
		protected override void OnStartState()
		{
			base.OnStartState();
			// Subscribing before the load starts still catches a load that finishes during the
			// call.
			Game.AssetManager.assetBundleManifestLoaded += OnAssetBundleManifestLoaded;
			Game.AssetManager.LoadAssetBundleManifest();
		}

		protected override void OnStopState()
		{
			Game.AssetManager.assetBundleManifestLoaded -= OnAssetBundleManifestLoaded;
			base.OnStopState();
		}

		private void OnAssetBundleManifestLoaded()
		{
			Game.AnalyticsManager.LogStartingEvent(StartingEvent.ManifestLoaded);
			ChangeStateAndRemoveMeFromHistory<HelloState>();
		}
	}
}
