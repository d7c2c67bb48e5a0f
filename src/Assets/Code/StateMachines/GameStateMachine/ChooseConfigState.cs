/*
 * Config picker listing production, custom and saved configs along with the current auth id. While
 * resumed it hides the splash screen and listens for the window's choose and save events. Choosing
 * passes the config and the window's forced-auth value to ConfigManager, then replaces this state
 * with StartGameConnectToServerState. Saving stores the config and rebuilds the window, so the
 * lists are read again from ConfigManager.
 */
using Assets.Code.Managers;
using Assets.Code.Managers.Configs;
using Assets.Code.Model;
using Assets.Code.Utils;
using Assets.Code.View.Windows;

namespace Assets.Code.StateMachines.GameStateMachine
{
	public class ChooseConfigState : AdvancedWindowState<ChooseConfigState, ChooseConfigWindow, ChooseConfigWindow.Model>
    {
        protected override ChooseConfigWindow.Model ConvertStateModelToWindowModel()
        {
            return new ChooseConfigWindow.Model
            {
                productionConfigs = Game.ConfigManager.ProductionConfigs,
                customConfigs = Game.ConfigManager.CustomConfigs,
                savedConfigs = Game.ConfigManager.SavedConfigs,
                defaultAuthId = Game.AccountManager.GetAuthId(),
            };
        }

	    protected override void OnResumeState()
	    {
	        base.OnResumeState();
            Game.SplashScreenManager.HideSplashScreen();
	        window.configChoosen += OnConfigChoosen;
	        window.saveConfig += SaveConfig;
	    }

	    protected override void OnPauseState()
	    {
	        base.OnPauseState();
	        window.configChoosen -= OnConfigChoosen;
	        window.saveConfig -= SaveConfig;
	    }

	    private void OnConfigChoosen(ConfigModel configModel)
	    {
            Game.ConfigManager.ConfigChosen(configModel, window.ForcedAuth);
	        ChangeStateAndRemoveMeFromHistory<StartGameConnectToServerState>();
        }

        private void SaveConfig(ConfigModel configModel)
        {
            Game.ConfigManager.SaveConfig(configModel);
            SetupWindow();
        }

        /// <summary>
        /// Returning false keeps the native back button from closing this state.
        /// </summary>
        protected override bool CloseOnNativeBackButtonClicked
        {
            get { return false; }
        }
    }
}
