using System.Collections.Generic;
using Assets.Code.Model.Player;
using Assets.Code.View.Elements.Mainscreen.Events.ShortEvents;
using Assets.Code.View.Windows;

namespace Assets.Code.StateMachines.GameStateMachine
{
	/// <summary>A player's profile: the player, their fisheries, and their claimable achievements and fish collections.</summary>
	public class ProfileState : WindowState<ProfileState, ProfileWindow, ProfileState.Model>
	{
		public class Model
		{
			public PlayerModel PlayerModel;
			public AmountNotification Achievements;
			public IEnumerable<FisheryModel> FisheriesModel;
			public AmountNotification FisheriesClaimableCollectionsCountModel;
		}

		protected override void OnCreateState()
		{
			base.OnCreateState();
			CreateParts();
		}

		protected override void CreateDispatcher()
		{
			base.CreateDispatcher();
			Dispatcher.RegisterEvent(window.openInbox, () => ChangeState<InboxState>());
		}

		/// <summary>Where a subclass adds the window's parts (RegisterPart).</summary>
		protected virtual void CreateParts()
		{
		}

		protected T RegisterPart<T>(T part)
		{
			return part;
		}
	}
}
