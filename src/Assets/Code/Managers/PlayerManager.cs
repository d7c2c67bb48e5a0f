/*
 * Tracks the logged-in player through a fixed sequence. OnLoginReply stores the login reply, then
 * ApplyLoginReply raises login and requests the profile. The profile reply fills the shared Player
 * model and the two notification counts, raises initData, sets IsInitialized and finally raises
 * initialized. Pushed PlayerInfo messages refresh the same model only after that point. The clan
 * invitation calls keep the invite count in step with the server's replies.
 */
using System;
using Assets.Code.Managers.Network;
using Assets.Code.Model.Player;
using Assets.Code.Model.Proto;
using Assets.Code.View.Elements.Mainscreen.Events.ShortEvents;

namespace Assets.Code.Managers
{
	/// <summary>
	/// The logged-in player. The login reply names the player; the player's data then comes with
	/// MyProfileReply, which initializes the player model, and later with each pushed PlayerInfo.
	/// </summary>
	public class PlayerManager : AbstractGameManager
	{
		private LoginReply loginReply;

		public PlayerModel Player { get; } = new PlayerModel();

		public long PlayerNumber { get; private set; }

		public bool IsInitialized { get; private set; }

		public bool IsConnectedWithFacebook => Game.FacebookManager.UserId != null;

		public AmountNotification UnreadInboxMessagesNotification { get; } = new AmountNotification();

		public AmountNotification NewClanInvitesNotification { get; } = new AmountNotification();

		/// <summary>The player's id and the login reply, once the reply is applied.</summary>
		public event Action<string, LoginReply> login;

		public event Action<MyProfileReply> initData;

		public event Action initialized;

		public override void OnGameStarted()
		{
			base.OnGameStarted();
			Game.ConnectionManager.Register<PlayerInfo>(OnPlayerInfo);
			Game.ConnectionManager.Register<SessionSupersededReply>(message => Game.GameStateMachine.ShowSessionSuperseded());
			Game.ConnectionManager.Register<ServerShutdownReply>(message => Game.GameStateMachine.ShowServerShutdown(true));
		}

		public void OnLoginReply(LoginReply reply)
		{
			// OnLoginReply must run before ApplyLoginReply: until it does, loginReply is null and
			// ApplyLoginReply fails when it reads playerId.
			loginReply = reply;
			PlayerNumber = reply.playerNumber;
		}

		/// <summary>Tells the managers about the login and asks for the player's data.</summary>
		public void ApplyLoginReply()
		{
			login?.Invoke(loginReply.playerId, loginReply);
			Game.ConnectionManager.SendDataAndRegister<MyProfileRequest, MyProfileReply>(new MyProfileRequest(), OnMyProfileReply);
		}

		private void OnMyProfileReply(MyProfileReply reply)
		{
			// The player is set up before initData fires, so initData listeners already find the
			// Player model and counts filled.
			SetupPlayer(reply.playerInfo);
			initData?.Invoke(reply);
			// The flag is set before initialized fires, so a handler checking IsInitialized sees
			// true; ResponseListener relies on this to deliver held messages directly.
			IsInitialized = true;
			initialized?.Invoke();
		}

		private void OnPlayerInfo(PlayerInfo playerInfo)
		{
			// A PlayerInfo pushed before the profile reply is dropped, not queued; the profile
			// reply's own player info covers it.
			if (IsInitialized)
				SetupPlayer(playerInfo);
		}

		private void SetupPlayer(PlayerInfo playerInfo)
		{
			Player.Setup(playerInfo);
			UnreadInboxMessagesNotification.Amount = playerInfo.unreadInboxMessages;
			NewClanInvitesNotification.Amount = playerInfo.newClanInvites;
		}

		public void GetClanInvitations(Action<GetClanInvitationsReply> onReply)
		{
			Game.ConnectionManager.SendDataAndRegister<GetClanInvitationsRequest, GetClanInvitationsReply>(new GetClanInvitationsRequest(), reply =>
			{
				// Only an Ok reply resets the count; on any other status the previous count stays.
				if (reply.status == GetClanInvitationsReply.Status.Ok)
					NewClanInvitesNotification.Amount = reply.invitations.Count;
				onReply(reply);
			});
		}

		public void ConsiderClanInvitation(ConsiderInvitationRequest request, Action<ConsiderInvitationReply> onReply)
		{
			Game.ConnectionManager.SendDataAndRegister<ConsiderInvitationRequest, ConsiderInvitationReply>(request, reply =>
			{
				// The count is set to the size of the reply's invitation list, whatever the
				// reply's status.
				NewClanInvitesNotification.Amount = reply.invitations.Count;
				onReply(reply);
			});
		}
	}
}
