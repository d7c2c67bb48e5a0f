/*
 * Opens the edit window with the live clan settings and sends each save through the censorship
 * check first. It goes back to the previous state only after the clan manager reports the edit as
 * done.
 */
using Assets.Code.Model.Clans;
using Assets.Code.Model.Content.Setting;
using Assets.Code.StateMachines;

namespace Assets.Code.View.Windows
{
	/// <summary>Edits the player's clan; a description the profanity check refuses is not sent.</summary>
	public class EditClanWindowState : WindowState<EditClanWindowState, EditClanWindow, ClanModel, ClanSettingsContentModel>
	{
		public EditClanWindowState Setup(ClanModel clan)
		{
			return Setup(clan, LiveContent.ClanSettings);
		}

		protected override void CreateDispatcher()
		{
			base.CreateDispatcher();
			// A null description is checked as an empty string.
			Dispatcher.RegisterEvent<CreateClanModel>(window.save, model => Game.CensorshipManager.Accept(model.Description ?? "", isAcceptable =>
			{
				if (isAcceptable)
					Game.ClanManager.EditClan(model, edited => { if (edited) GoBackToPreviousState(); });
				else
					Game.ToastManager.ShowToast("messageCensored");
			}));
		}
	}
}
