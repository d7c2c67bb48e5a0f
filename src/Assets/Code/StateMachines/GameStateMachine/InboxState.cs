/*
 * Fills the inbox window from two server replies, inbox messages and clan invitations, both
 * requested when the window is set up. Accepting or ignoring an invitation sends a
 * ConsiderInvitationRequest and redraws the list from that reply's invitations; a successful
 * accept also opens the clan window. Replies that arrive after the window has gone are dropped by
 * the window null checks.
 */
using Assets.Code.Managers;
using Assets.Code.Model.Clans;
using Assets.Code.Model.Content;
using Assets.Code.Model.Player;
using Assets.Code.Model.Proto;
using System;
using System.Collections.Generic;
using System.Linq;
using Assets.Code.View.Windows;
using UnityEngine;

namespace Assets.Code.StateMachines.GameStateMachine
{
	public class InboxState : WindowState<InboxState, InboxWindow>
	{
		/// <summary>
		/// Lockit key whose text holds {PLAYER} and {CLAN} placeholders, which GetInvitationMessage
		/// fills in.
		/// </summary>
		private const string INVITE_TO_CLAN_MESSAGE = "clanInvitationMessage";

		protected override void SetupWindowImplementation()
		{
			base.SetupWindowImplementation();
			// The two requests are independent, so their replies may fill the window in either
			// order.
			Game.ConnectionManager.SendDataAndRegister<InboxOpenedRequest, InboxOpenedReply>(new InboxOpenedRequest(), OnInboxMessageReply);
			Game.PlayerManager.GetClanInvitations(OnClanInvitationsReply);
		}

		protected override void CreateDispatcher()
		{
			base.CreateDispatcher();

			// All three invitation buttons are registered with the same priority, MEDIUM.
			Dispatcher.RegisterEvent<ClanInvitationModel>(window.accept, OnAccept, Prioritizer.Priority.MEDIUM);
			Dispatcher.RegisterEvent<ClanInvitationModel>(window.ignore, OnIgnore, Prioritizer.Priority.MEDIUM);

			Dispatcher.RegisterEvent<ClanInvitationModel>(window.goToClan, (model) =>
			{
				// Opens the invitation's clan details and leaves the invitation itself unanswered.
				ChangeState<ClanDetailWindowState>().Setup(model.ClanModel);
			}, Prioritizer.Priority.MEDIUM);
		}

		private void OnIgnore(ClanInvitationModel model)
		{
			Game.PlayerManager.ConsiderClanInvitation(new ConsiderInvitationRequest{
				clanId = model.ClanId,
				accepted = false,
				invitingPlayerId = model.InvitingPlayerId
			}, reply => {
				SetupInvitations(reply.invitations);
			});
		}

		private void OnAccept(ClanInvitationModel model)
		{
			Game.PlayerManager.ConsiderClanInvitation(new ConsiderInvitationRequest{
				clanId = model.ClanId,
				accepted = true,
				invitingPlayerId = model.InvitingPlayerId
			}, reply => {
				SetupInvitations(reply.invitations);
				// The list is redrawn whatever the status; only an Ok status opens the clan
				// window.
				if (reply.status == ConsiderInvitationReply.Status.Ok)
					ClanWindowState.Open();
			});
		}

		private void SetupInvitations(IEnumerable<ClanInvitationInfo> invitationsInfos)
		{
			if (window != null) {
				// Each invitation is rebuilt with the player's profile and backpack, the inviting
				// player's profile, whether the player is already in a clan, and the filled-in
				// message.
				List<ClanInvitationModel> invitations = invitationsInfos.Select(i => new ClanInvitationModel(i, new ClanModel(i.clanInfo, Game.PlayerManager.Player.Profile, Game.PlayerManager.Player.Backpack), new PlayerProfileModel(i.invitingPlayerInfo), Game.PlayerManager.Player.Profile.IsInClan, GetInvitationMessage(i))).ToList();
				window.SetupInvitations(invitations);
			}
		}

		private static string GetInvitationMessage(ClanInvitationInfo info)
		{
			return Utils.Lockit.GetLockit(INVITE_TO_CLAN_MESSAGE).Replace("{PLAYER}", info.invitingPlayerInfo.name).Replace("{CLAN}", info.clanInfo.overallInfo.name);
		}

		private void OnClanInvitationsReply(GetClanInvitationsReply reply)
		{
			// A non-Ok status leaves the current list as it is.
			if (reply.status == GetClanInvitationsReply.Status.Ok) {
				SetupInvitations(reply.invitations);
			}
		}

		private void OnInboxMessageReply(InboxOpenedReply reply)
		{
			// As in SetupInvitations, a reply arriving after the window is closed is skipped.
			if (window != null) {
				window.AddMessages(reply.messagesToShow.Select(LiveContent.GetInboxMessage));
			}
		}
	}
}
