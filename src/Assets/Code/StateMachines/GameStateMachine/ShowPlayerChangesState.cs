/*
 * Shows the player changes window for a PlayerChangesModel; all its behaviour comes from the base
 * window state.
 */
using Assets.Code.Model;
using Assets.Code.Model.Player;
using Assets.Code.View.Windows;

namespace Assets.Code.StateMachines.GameStateMachine {

    public class ShowPlayerChangesState :
        WindowState<ShowPlayerChangesState, ShowPlayerChangesWindow, PlayerChangesModel> {
    }
}
