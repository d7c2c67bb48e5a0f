/*
 * Shows a tutorial window set up with an asset bundle entry, a string collection and a flag, and
 * routes the window's skip event to the tutorial manager's Skip.
 */
using System.Collections.Generic;

using Assets.Code.Model;
using Assets.Code.View.Windows;
using Dallato;

namespace Assets.Code.StateMachines.GameStateMachine {

    public class TutorWindowState :
        WindowState<TutorWindowState, TutorWindow, AssetBundleEntryModel, ICollection<string>, bool> {

        protected override void CreateDispatcher() {
            base.CreateDispatcher();
            Dispatcher.RegisterEvent(window.skip, Game.TutorialManager.Skip);
        }
    }

}
