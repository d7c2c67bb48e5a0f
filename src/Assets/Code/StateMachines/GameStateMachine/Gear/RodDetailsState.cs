/*
 * Shows a rod's details. The change button replaces this state with the gear window opened on that
 * rod, and this state is removed from history. The click handler is attached on resume and
 * detached on pause, so clicks are handled only while this state is active.
 */
using Assets.Code.Model.Player;
using Assets.Code.View.Windows;
using System;

namespace Assets.Code.StateMachines.GameStateMachine.Gear
{
    public class RodDetailsState : WindowState<RodDetailsState, RodDetailsWindow, RodDetailsWindow.Model>
    {
        #region Events

        public event Action<RodModel> rodChanged;

        #endregion

        protected override void OnResumeState()
        {
            base.OnResumeState();
            window.changeButtonClicked += OnChangeButtonClicked;
        }

        protected override void OnPauseState()
        {
            base.OnPauseState();
            window.changeButtonClicked -= OnChangeButtonClicked;
        }

        private void OnChangeButtonClicked()
        {
            ChangeStateAndRemoveMeFromHistory<GearWindowState>().Setup(new GearWindowState.Model{InitialRod = stateModel.Rod});
        }

        private void OnRodChanged(RodModel rod)
        {
            if (rodChanged != null)
            {
                rodChanged(rod);
            }
        }
    }
}
