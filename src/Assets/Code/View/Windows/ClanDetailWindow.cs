/*
 * Shows one clan and, depending on the viewer's membership, which actions to offer. Setup fills
 * the id label, the info text and the button visibility. It then hands the member list to ClanRows
 * along with this window's four member delegates. Clicks leave only through the public delegates,
 * and no state is kept between Setup calls.
 */
using Assets.Code.Gui;
using Assets.Code.Model.Clans;
using Dallato;
using UnityEngine;
using ClanRole = Assets.Code.Model.Proto.ClanRole;

namespace Assets.Code.View.Windows
{
	/// <summary>
	/// One clan and its members. A player without a clan may join it (or sees that the application
	/// was sent); in the player's own clan the role ladder decides which member buttons show.
	/// </summary>
	public class ClanDetailWindow : Window, ISetupable<ClanDetailWindow.Model>
	{
		public class Model
		{
			public ClanModel clanModel;
			public ClanModel myClanModel;
		}

		[SerializeField] private TextContent clanId;
		[SerializeField] private TextContent clanInfo;
		[SerializeField] private GameObject members;
		[SerializeField] private Button joinButton;
		[SerializeField] private LockitTextContent applicationSent;
		[SerializeField] private Button leaveButton;
		[SerializeField] private Button settingsButton;
		[SerializeField] private Button chestButton;
		[SerializeField] private Button closeButton;

		public OrderedDelegate leave = new OrderedDelegate();
		public OrderedDelegate settings = new OrderedDelegate();
		public OrderedDelegate join = new OrderedDelegate();
		public OrderedDelegate openChest = new OrderedDelegate();
		public OrderedDelegate<ClanMemberModel> promote = new OrderedDelegate<ClanMemberModel>();
		public OrderedDelegate<ClanMemberModel> demote = new OrderedDelegate<ClanMemberModel>();
		public OrderedDelegate<ClanMemberModel> discard = new OrderedDelegate<ClanMemberModel>();
		public OrderedDelegate<ClanMemberModel> showProfile = new OrderedDelegate<ClanMemberModel>();

		protected override void Awake()
		{
			base.Awake();
			joinButton.clicked += b => join.Invoke();
			leaveButton.clicked += b => leave.Invoke();
			settingsButton.clicked += b => settings.Invoke();
			chestButton.clicked += b => openChest.Invoke();
			closeButton.clicked += b => OnCloseButtonClicked();
		}

		public void Setup(Model model)
		{
			var clan = model.clanModel;
			// Me is the viewer's membership in this clan; it is null when viewing another clan,
			// which hides leave, settings and chest.
			var me = clan.Me;
			OnClanClicked(clan.Id);
			clanInfo.Text = clan.Name + "\n" + clan.Description + "\n" + clan.Country + " " + clan.Type + " " + clan.MembersCount + " " + clan.RequiredTrophies + " " + clan.Trophies;
			// Join shows only to a player without a clan who has not already applied here.
			joinButton.gameObject.SetActive(model.myClanModel == null && !clan.ApplicationSent);
			// Null clears the notice when no application was sent.
			applicationSent.Text = clan.ApplicationSent ? "clanApplicationSent" : null;
			leaveButton.gameObject.SetActive(me != null);
			// Settings need at least the co-leader role; the >= check relies on the order of the
			// role values.
			settingsButton.gameObject.SetActive(me != null && me.Role >= ClanRole.COLEADER);
			// Chest may be null here; the button shows only to a member, and only when the chest
			// exists and is available.
			chestButton.gameObject.SetActive(me != null && clan.Chest != null && clan.Chest.Status == ClanChestStatus.Available);
			ClanRows.SetupMembers(members, clan, showProfile, promote, demote, discard);
		}

		/// <summary>Marks the clan shown as the one chosen.</summary>
		public void OnClanClicked(long id)
		{
			// For example, id 42 shows "#42".
			clanId.Text = "#" + id;
		}
	}
}
