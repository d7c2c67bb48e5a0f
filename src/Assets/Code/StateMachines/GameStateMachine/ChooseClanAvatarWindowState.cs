/*
 * Lets the player pick a clan avatar from all live clan avatars, with the avatar given as state
 * model marked as current. Building the window model also stores that avatar with
 * SetResultAndRemain, so the state holds a result before any choice is made. An avatar chosen in
 * the window is passed to SetResult through the dispatcher.
 */
using Assets.Code.Model.Content;
using Assets.Code.View.Windows;

namespace Assets.Code.StateMachines.GameStateMachine
{
	public class ChooseClanAvatarWindowState : AdvancedWindowState<ChooseClanAvatarWindowState, ChooseClanAvatarWindow, ClanAvatarContentModel, ChooseClanAvatarWindow.Model>
    {
        protected override ChooseClanAvatarWindow.Model ConvertStateModelToWindowModel(ClanAvatarContentModel choosen)
        {
	        SetResultAndRemain(choosen);
            return new ChooseClanAvatarWindow.Model()
            {
				allAvatars = LiveContent.AllClanAvatars,
                currentAvatar = choosen,
            };
        }

	    protected override void CreateDispatcher()
	    {
		    base.CreateDispatcher();
            Dispatcher.RegisterEvent<ClanAvatarContentModel>(window.avatarChoosen, SetResult, Prioritizer.Priority.MEDIUM);
	    }
    }
}
