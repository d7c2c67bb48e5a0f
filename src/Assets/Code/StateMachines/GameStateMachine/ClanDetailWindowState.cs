/*
 * Window state for a clan's details, whose window model pairs the shown clan with the player's own
 * clan from ClanManager. While the window exists, the clan model's update event re-runs
 * SetupWindow; OnWindowSetup subscribes it once and OnWindowDestroyed removes it. The dispatcher
 * sends the window's buttons either to ClanManager calls (leave, join, role changes, discard,
 * chest) or to other states (settings, player profile). The join result decides the next step:
 * refresh with a confirmation or failure popup, or, on a direct join, refresh clan data and go to
 * the clan window.
 */
using Assets.Code.Enums;
using Assets.Code.Model.Clans;
using Assets.Code.View.Windows;

namespace Assets.Code.StateMachines.GameStateMachine
{
    public class ClanDetailWindowState : AdvancedWindowState<ClanDetailWindowState, ClanDetailWindow, ClanModel, ClanDetailWindow.Model>
    {
        private bool registeredForModelUpdate;

        /// <summary>
        /// MyClanModel is read from ClanManager each time this conversion runs, so it reflects the
        /// player's clan at that moment.
        /// </summary>
        protected override ClanDetailWindow.Model ConvertStateModelToWindowModel(ClanModel clanModel)
        {
            return new ClanDetailWindow.Model
            {
                clanModel = clanModel,
                myClanModel = Game.ClanManager.MyClanModel
            };
        }

        protected override void OnWindowSetup()
        {
            base.OnWindowSetup();

            // The flag makes sure SetupWindow is added to update only once however often the
            // window is set up, and only when there is a model. OnWindowDestroyed clears it.
            if (!registeredForModelUpdate && stateModel != null)
            {
                registeredForModelUpdate = true;
                stateModel.update += SetupWindow;
            }
        }

        protected override void OnStartState()
        {
            base.OnStartState();
            // With no model, the state still starts, but the window gets no OnClanClicked call.
            if(this.stateModel != null)
            {
                window.OnClanClicked(this.stateModel.Id);
            }
        }

        protected override void CreateDispatcher()
        {
            base.CreateDispatcher();
            Dispatcher.RegisterEvent(window.leave, OnLeaveButtonClicked, Prioritizer.Priority.MEDIUM);
            Dispatcher.RegisterEvent(window.settings, () => { ChangeState<EditClanWindowState>().Setup(stateModel); }, Prioritizer.Priority.MEDIUM);
            // Join sends an application for the shown clan's Id; OnJoinFinished handles every
            // outcome.
            Dispatcher.RegisterEvent(window.join, () => { Game.ClanManager.ApplyToClan(stateModel.Id, OnJoinFinished); }, Prioritizer.Priority.MEDIUM);
            // Promote and demote both pass the member's profile Id and the role ClanModelHelper
            // returns as higher or lower than the member's current role.
            Dispatcher.RegisterEvent<ClanMemberModel>(window.promote, member => { Game.ClanManager.ChangeRole(member.Profile.Id, ClanModelHelper.GetHigherRole(member.Role)); }, Prioritizer.Priority.MEDIUM);
            Dispatcher.RegisterEvent<ClanMemberModel>(window.demote, member => { Game.ClanManager.ChangeRole(member.Profile.Id, ClanModelHelper.GetLowerRole(member.Role)); }, Prioritizer.Priority.MEDIUM);
            Dispatcher.RegisterEvent<ClanMemberModel>(window.discard, member => { Game.ClanManager.Discard(member.Profile.Id); }, Prioritizer.Priority.MEDIUM);
            Dispatcher.RegisterEvent<ClanMemberModel>(window.showProfile, member => { OnOpenPlayerProfile(member.Profile.Id); }, Prioritizer.Priority.MEDIUM);
            Dispatcher.RegisterEvent(window.openChest, () =>
            {
                // The reward that OpenChest passes back is shown and claimed at once through
                // RewardManager.
                Game.ClanManager.OpenChest(reward => { Game.RewardManager.ShowAndClaim(reward); });
            }, Prioritizer.Priority.MEDIUM);
        }

        protected override void OnWindowDestroyed()
        {
            base.OnWindowDestroyed();

            if (stateModel != null && registeredForModelUpdate)
            {
                stateModel.update -= SetupWindow;
                registeredForModelUpdate = false;
            }
        }

        private void OnLeaveButtonClicked()
        {
            var state = ChangeState<QuitClanWindowState>();
            state.Setup(stateModel);
            // Leaving waits until the quit dialog raises onConfirm; the dialog receives the clan
            // model so it can show which clan is being left.
            state.onConfirm += () =>
            {
                // LeaveClan starts and the machine returns to the main screen right away, without
                // waiting for the leave callback that re-runs SetupWindow.
                Game.ClanManager.LeaveClan(() => { SetupWindow(); });
                Game.GameStateMachine.BackToMainscreen(true);
            };
        }

        private void OnJoinFinished(ApplyToClanResult result)
        {
            switch (result)
            {
                // Ok refreshes the window, opens a confirmation popup with the clan name and tells
                // the clan model an application was sent.
                case ApplyToClanResult.Ok:
                    SetupWindow();
                    ChangeState<ClanRequestConfirmedWindowState>().Setup(stateModel.Name);
                    stateModel.NotifyApplicationsSend();
                    return;
                // Joined refreshes clan data first. If a ClanWindowState exists, states are popped
                // with a predicate matching it; otherwise the machine goes back to the main screen
                // and adds a new one.
                case ApplyToClanResult.Joined:
                    Game.ClanManager.Refresh(() =>
                    {
                        if(Game.GameStateMachine.HasState<ClanWindowState>())
                        {
                            Game.GameStateMachine.PopManyStates(p => p is ClanWindowState);
                        }
                        else
                        {
                            Game.GameStateMachine
                                .BackToMainscreen(true)
                                .AddState<ClanWindowState>();
                        }
                    });
                    return;
                // Any other result refreshes the window and opens a failure popup with the clan
                // name and the result's translated text.
                default:
                    SetupWindow();

                    ChangeState<ClanRequestFailedWindowState>().Setup(stateModel.Name, result.GetTranslation());
                    break;
            }
        }
    }
}
