/*
 * Lists support request categories; clicking one opens the Zendesk request creator for that
 * category, passing false as the first argument.
 */
using Assets.Code.Managers;
using Assets.Code.Model;
using Assets.Code.View.Windows;
using Dallato;

namespace Assets.Code.StateMachines.GameStateMachine {
    public class SupportApplicationSubjectState : WindowState<SupportApplicationSubjectState, SupportApplicationSubjectWindow> {
        protected override void CreateDispatcher() {
            base.CreateDispatcher();
            Dispatcher.RegisterEvent<ZendeskManager.Category>(window.categoryClicked, OnCategoryClicked);
        }

        private void OnCategoryClicked(ZendeskManager.Category category) {
            Game.ZendeskManager.ShowRequestCreator(false, category);
        }
    }

}
