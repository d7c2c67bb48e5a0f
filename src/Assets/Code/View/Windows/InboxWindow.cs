/*
 * Builds the inbox view at runtime. AddMessages appends a row per message with title and text
 * children. SetupInvitations rebuilds the invitation list, giving each row accept, ignore and clan
 * buttons that raise the matching delegate with that row's invitation. Every row is a plain
 * GameObject made by AddChild.
 */
using System.Collections.Generic;
using System.Linq;
using Assets.Code.Gui;
using Assets.Code.Model.Clans;
using Assets.Code.Model.Proto.Content;
using Dallato;
using UnityEngine;

namespace Assets.Code.View.Windows
{
	/// <summary>
	/// The inbox: the server's messages, and the clan invitations, each with a button to accept,
	/// one to ignore and one to see the clan.
	/// </summary>
	public class InboxWindow : Window
	{
		[SerializeField] private GameObject messages;
		[SerializeField] private GameObject invitations;

		public OrderedDelegate<ClanInvitationModel> accept = new OrderedDelegate<ClanInvitationModel>();
		public OrderedDelegate<ClanInvitationModel> ignore = new OrderedDelegate<ClanInvitationModel>();
		public OrderedDelegate<ClanInvitationModel> goToClan = new OrderedDelegate<ClanInvitationModel>();

		public void AddMessages(IEnumerable<InboxMessageProto> inboxMessages)
		{
			// Null entries are skipped, and earlier rows stay, so each call appends.
			foreach (var message in inboxMessages.Where(m => m != null))
			{
				var row = AddChild(messages, message.id);
				AddChild(row, "title").AddComponent<LockitTextContent>().Text = message.titleId;
				AddChild(row, "text").AddComponent<LockitTextContent>().Text = message.textId;
			}
		}

		public void SetupInvitations(List<ClanInvitationModel> models)
		{
			Rows.Clear(invitations);
			for (int i = 0; i < models.Count; i++)
			{
				// Copied into a variable declared inside the loop, so each row's three lambdas
				// capture their own invitation rather than the shared index.
				var model = models[i];
				// Rows are named by position, from 0 to Count - 1.
				var row = AddChild(invitations, i.ToString());
				row.AddComponent<TextContent>().Text = model.Message;
				AddChild(row, "accept").AddComponent<Button>().clicked += b => accept.Invoke(model);
				AddChild(row, "ignore").AddComponent<Button>().clicked += b => ignore.Invoke(model);
				AddChild(row, "clan").AddComponent<Button>().clicked += b => goToClan.Invoke(model);
			}
		}

		private static GameObject AddChild(GameObject parent, string name)
		{
			var child = new GameObject(name);
			child.transform.SetParent(parent.transform);
			return child;
		}
	}
}
