/*
 * Drives the clan hub and switches between a no-clan group (search and create) and an in-clan
 * group (members, applications, board, wall, chest, events). Awake moves the controls into those
 * groups and wires every button to a public delegate; the owning state answers through the Setup
 * methods. Setup stores the model that later clicks and SetupBoard read, so it must run before
 * them. The create-form choices and the search model live in fields that survive Setup calls,
 * while the lists are rebuilt each time.
 */
using System.Collections.Generic;
using System.Linq;
using Assets.Code.Gui;
using Assets.Code.Model;
using Assets.Code.Model.ClaimableRewards;
using Assets.Code.Model.Clans;
using Assets.Code.Model.Content;
using Assets.Code.Model.Content.Setting;
using Assets.Code.Model.Events.ClanEvents;
using Assets.Code.View.Elements.Mainscreen.Clans;
using Assets.Code.View.Elements.Mainscreen.Events.ShortEvents;
using Dallato;
using UnityEngine;
using ClanRole = Assets.Code.Model.Proto.ClanRole;

namespace Assets.Code.View.Windows
{
	/// <summary>
	/// The clan hub. Without a clan: the clans to join (the initial list or a search result) and the
	/// form to create one. With a clan: its members, applications, board, wall with chat and card
	/// requests, and chest.
	/// </summary>
	public class ClanWindow : Window, ISetupable<ClanWindow.Model>
	{
		public class Model
		{
			public ClanModel myClanModel;
			public ClanSettingsContentModel settings;
			public AmountNotification applicationAmountCounter;
			public ClanEventModel clanEventToShow;
			public ClanEventModel mainClanEvent;
		}

		[SerializeField] private Button closeButton;
		[SerializeField] private GameObject noClan;
		[SerializeField] private TextContent searchName;
		[SerializeField] private Button searchButton;
		[SerializeField] private Button advancedSearchButton;
		[SerializeField] private LockitTextContent searchFilters;
		[SerializeField] private GameObject clans;
		[SerializeField] private LockitTextContent noClansFound;
		[SerializeField] private TextContent createName;
		[SerializeField] private TextContent createDescription;
		[SerializeField] private Button avatarButton;
		[SerializeField] private Button countryButton;
		[SerializeField] private Button typeButton;
		[SerializeField] private Button trophiesUpButton;
		[SerializeField] private Button trophiesDownButton;
		[SerializeField] private TextContent createSettings;
		[SerializeField] private Button createButton;

		[SerializeField] private GameObject inClan;
		[SerializeField] private TextContent clanInfo;
		[SerializeField] private Button infoButton;
		[SerializeField] private Button settingsButton;
		[SerializeField] private Button leaveButton;
		[SerializeField] private Button chestButton;
		[SerializeField] private TextContent chestInfo;
		[SerializeField] private Button eventButton;
		[SerializeField] private Button mainEventButton;
		[SerializeField] private GameObject members;
		[SerializeField] private TextContent applicationCount;
		[SerializeField] private GameObject applications;
		[SerializeField] private GameObject board;
		[SerializeField] private Button writeBoardButton;
		[SerializeField] private GameObject boardEditor;
		[SerializeField] private TextContent boardText;
		[SerializeField] private Button postBoardButton;
		[SerializeField] private LockitTextContent boardError;
		[SerializeField] private GameObject wall;
		[SerializeField] private TextContent chatText;
		[SerializeField] private Button sendChatButton;
		[SerializeField] private Button requestDonationButton;

		public OrderedDelegate<ClanCardRequestWallMessage> donate = new OrderedDelegate<ClanCardRequestWallMessage>();
		/// <summary>The clan's id and whether the chest was asked for.</summary>
		public OrderedDelegate<long, bool> info = new OrderedDelegate<long, bool>();
		public OrderedDelegate requestDonation = new OrderedDelegate();
		public OrderedDelegate<string> sendChat = new OrderedDelegate<string>();
		public OrderedDelegate<ClanEventModel> clanEventClicked = new OrderedDelegate<ClanEventModel>();
		public OrderedDelegate<CountryContentModel> chooseCountryClicked = new OrderedDelegate<CountryContentModel>();
		public OrderedDelegate<ClanAvatarContentModel> chooseAvatarClicked = new OrderedDelegate<ClanAvatarContentModel>();
		public OrderedDelegate<CreateClanModel> createClan = new OrderedDelegate<CreateClanModel>();
		public OrderedDelegate<SearchClanRequestModel> search = new OrderedDelegate<SearchClanRequestModel>();
		public OrderedDelegate<SearchClanRequestModel> advancedSearch = new OrderedDelegate<SearchClanRequestModel>();
		public OrderedDelegate<ClanModel> detailsClicked = new OrderedDelegate<ClanModel>();
		public OrderedDelegate<ClanApplicationModel, bool> applicationReply = new OrderedDelegate<ClanApplicationModel, bool>();
		public OrderedDelegate initClansRequired = new OrderedDelegate();
		public OrderedDelegate<ClanWallMessage> liked = new OrderedDelegate<ClanWallMessage>();
		public OrderedDelegate clanLeave = new OrderedDelegate();
		public OrderedDelegate clanSettings = new OrderedDelegate();
		public OrderedDelegate clanJoin = new OrderedDelegate();
		public OrderedDelegate<ClanMemberModel> clanPromote = new OrderedDelegate<ClanMemberModel>();
		public OrderedDelegate<ClanMemberModel> clanDemote = new OrderedDelegate<ClanMemberModel>();
		public OrderedDelegate<ClanMemberModel> clanDiscard = new OrderedDelegate<ClanMemberModel>();
		public OrderedDelegate clanOpenChest = new OrderedDelegate();
		public OrderedDelegate<ClanMemberModel> clanOpenMemberProfile = new OrderedDelegate<ClanMemberModel>();
		public OrderedDelegate writeBoardMessagesClicked = new OrderedDelegate();
		public OrderedDelegate<ClanBoardMessageModel> claimWriteOnBoard = new OrderedDelegate<ClanBoardMessageModel>();
		public OrderedDelegate<ClanBoardMessageModel> deleteBoardMessage = new OrderedDelegate<ClanBoardMessageModel>();
		public OrderedDelegate showClanEvent = new OrderedDelegate();

		private Model model;
		/// <summary>
		/// Shared by both searches. The plain search writes the typed name into it, and
		/// SetupAdvancedSearch replaces it with the claimed filters.
		/// </summary>
		private SearchClanRequestModel searchModel = new SearchClanRequestModel();
		/// <summary>
		/// Clans shown in the search tab; SetupSearchResult replaces them and
		/// RemoveClanFromSearchList drops entries.
		/// </summary>
		private readonly List<ClanModel> foundClans = new List<ClanModel>();
		/// <summary>
		/// Wall rows of card requests by request id, refilled by each SetupWall, so
		/// ShowDonationReward finds only requests in the wall drawn last.
		/// </summary>
		private readonly Dictionary<long, GameObject> requestRows = new Dictionary<long, GameObject>();
		/// <summary>
		/// Create-form choices, kept across Setup calls and sent together with createClan.
		/// </summary>
		private CountryContentModel country;
		private ClanAvatarContentModel avatar;
		private TypeOfClan clanType;
		private int requiredTrophies;
		/// <summary>
		/// The board message being edited; WriteBoardMessage sets it, and a post fills it with the
		/// typed text.
		/// </summary>
		private ClanBoardMessageModel editedBoardMessage;

		protected override void Awake()
		{
			base.Awake();
			// Moves the controls under their group, so toggling noClan or inClan shows or hides a
			// whole mode at once.
			Group(noClan, searchName, searchButton, advancedSearchButton, searchFilters, clans, noClansFound, createName, createDescription, avatarButton, countryButton,
				typeButton, trophiesUpButton, trophiesDownButton, createSettings, createButton);
			// boardEditor gets its own controls first and is then itself moved under inClan.
			// Hiding the editor hides its controls, and hiding the clan mode hides both.
			Group(boardEditor, boardText, postBoardButton, boardError);
			Group(inClan, clanInfo, infoButton, settingsButton, leaveButton, chestButton, chestInfo, eventButton, mainEventButton, members, applicationCount, applications,
				board, writeBoardButton, boardEditor, wall, chatText, sendChatButton, requestDonationButton);
			closeButton.clicked += b => OnCloseButtonClicked();
			// The typed name goes into the shared search model before search is raised, so any
			// claimed advanced filters go along with it.
			searchButton.clicked += b => { searchModel.Name = searchName.Text; search.Invoke(searchModel); };
			advancedSearchButton.clicked += b => advancedSearch.Invoke(searchModel);
			avatarButton.clicked += b => chooseAvatarClicked.Invoke(avatar);
			countryButton.clicked += b => chooseCountryClicked.Invoke(country);
			// Cycles through the first three type values and never becomes empty; for example, 2
			// becomes 0 because 3 % 3 is 0.
			typeButton.clicked += b => { clanType = (TypeOfClan)(((int)clanType + 1) % 3); ShowCreateSettings(); };
			trophiesUpButton.clicked += b => ChangeRequiredTrophies(1);
			trophiesDownButton.clicked += b => ChangeRequiredTrophies(-1);
			// A new request is built from the form at click time, so later form edits do not
			// change a request already raised.
			createButton.clicked += b => createClan.Invoke(new CreateClanModel
			{
				Name = createName.Text,
				Description = createDescription.Text,
				Avatar = avatar,
				Country = country,
				ClanType = clanType,
				RequiredTrophies = requiredTrophies
			});
			// Passes false for the chest flag, and reads the stored model, so Setup must have run
			// with a clan.
			infoButton.clicked += b => info.Invoke(model.myClanModel.Id, false);
			settingsButton.clicked += b => clanSettings.Invoke();
			leaveButton.clicked += b => clanLeave.Invoke();
			chestButton.clicked += b => clanOpenChest.Invoke();
			eventButton.clicked += b => clanEventClicked.Invoke(model.clanEventToShow);
			mainEventButton.clicked += b => showClanEvent.Invoke();
			writeBoardButton.clicked += b => writeBoardMessagesClicked.Invoke();
			// Needs WriteBoardMessage to have set editedBoardMessage; its text is overwritten with
			// the typed text before it is raised.
			postBoardButton.clicked += b => { editedBoardMessage.Text = boardText.Text; claimWriteOnBoard.Invoke(editedBoardMessage); };
			// The field is cleared only after the handlers have received the text.
			sendChatButton.clicked += b => { sendChat.Invoke(chatText.Text); chatText.Text = ""; };
			requestDonationButton.clicked += b => requestDonation.Invoke();
		}

		public void Setup(Model model)
		{
			this.model = model;
			var clan = model.myClanModel;
			noClan.SetActive(clan == null);
			inClan.SetActive(clan != null);
			// Refreshed in both modes, so the create form keeps showing its kept choices.
			ShowCreateSettings();
			// Without a clan, only the no-clan group shows and the clan panels are not redrawn.
			if (clan == null)
				return;
			// Shows the member count against MaxMembers; for example, 12 of 30 shows "12/30".
			clanInfo.Text = clan.Name + "\n" + clan.Description + "\n" + clan.Country + " " + clan.Type + " " + clan.Members.Count + "/" + model.settings.MaxMembers + " " + clan.Trophies;
			// Expects Me to be set, because the model here is the player's own clan.
			settingsButton.gameObject.SetActive(clan.Me.Role >= ClanRole.COLEADER);
			// Chest is used here without a null check, so the player's own clan is expected to
			// have one.
			chestButton.SetEnabled(clan.Chest.Status == ClanChestStatus.Available);
			// The int cast cuts the remaining time to whole units; for example, 59.9 shows 59.
			chestInfo.Text = clan.Chest.Status + " " + (int)clan.Chest.NextTime.TimeToEnd;
			eventButton.gameObject.SetActive(model.clanEventToShow != null);
			mainEventButton.gameObject.SetActive(model.mainClanEvent != null);
			// Donations can be requested only when no wait is left.
			requestDonationButton.SetEnabled(clan.TimeToNextDonation == 0);
			// Any open board edit is closed on refresh.
			boardEditor.SetActive(false);
			ClanRows.SetupMembers(members, clan, clanOpenMemberProfile, clanPromote, clanDemote, clanDiscard);
			SetupApplications(clan);
			SetupBoard();
			SetupWall(clan);
		}

		public void SetupCountry(CountryContentModel country)
		{
			this.country = country;
			ShowCreateSettings();
		}

		public void SetupAvatar(ClanAvatarContentModel avatar)
		{
			this.avatar = avatar;
			ShowCreateSettings();
		}

		/// <summary>Without a clan, the search tab starts again from the clans offered to the player.</summary>
		public void AttachInitSearchTab()
		{
			if (model != null && model.myClanModel == null)
				initClansRequired.Invoke();
		}

		public void SetupSearchResult(IEnumerable<ClanModel> result)
		{
			foundClans.Clear();
			// Replaces the previous results instead of merging with them.
			foundClans.AddRange(result);
			ShowFoundClans();
		}

		public void SetupAdvancedSearch(SearchClanRequestModel searchModel)
		{
			this.searchModel = searchModel;
			searchFilters.Text = "clanSearchFilters";
			// After the translated label, shows country id (empty if none), type and trophies, in
			// the same form as the advanced search window's line.
			searchFilters.ExtraText = " " + (searchModel.Country != null ? searchModel.Country.Id : "") + " " + searchModel.ClanType + " " + searchModel.RequiredTrophies;
		}

		public void RemoveClanFromSearchList(long clanId)
		{
			// Removes every entry with that id, then redraws.
			foundClans.RemoveAll(c => c.Id == clanId);
			ShowFoundClans();
		}

		public void WriteBoardMessage(ClanBoardMessageModel message)
		{
			editedBoardMessage = message;
			boardText.Text = message.Text;
			// Clears any error left from an earlier failed post.
			boardError.Text = null;
			boardEditor.SetActive(true);
		}

		public void OnBoardMessageSendFailed()
		{
			// The editor stays open with its text; only the error appears.
			boardError.Text = "clanBoardMessageFailed";
		}

		public void OnBoardMessageDeleted()
		{
			SetupBoard();
		}

		public void ShowDonationReward(long requestId, ClaimableRewardModel reward)
		{
			GameObject row;
			// A request not drawn in the last SetupWall is ignored. Otherwise one line per
			// resource across all reward parts is appended; for example, amount 5 of type T adds
			// "\n+5 T".
			if (requestRows.TryGetValue(requestId, out row))
				row.GetComponent<TextContent>().Text += string.Concat(reward.Parts.SelectMany(p => p.Resources).Select(r => "\n+" + r.amount + " " + r.type));
		}

		private static void Group(GameObject group, params Object[] parts)
		{
			// Object here is UnityEngine.Object. A GameObject moves itself, a component moves its
			// GameObject, and anything else fails the cast.
			foreach (var part in parts)
				(part as GameObject ?? ((Component)part).gameObject).transform.SetParent(group.transform);
		}

		private void ShowFoundClans()
		{
			Rows.Clear(clans);
			// Null clears the empty-result notice when there are clans to show.
			noClansFound.Text = foundClans.Count == 0 ? "clanSearchEmpty" : null;
			for (int i = 0; i < foundClans.Count; i++)
			{
				// Rows are keyed by index; the clan variable is local to each pass, so each
				// details button keeps its own clan.
				var clan = foundClans[i];
				var row = Rows.Add(clans, i.ToString(), clan.Name + " " + clan.Country + " " + clan.Type + " " + clan.MembersCount + " " + clan.RequiredTrophies);
				Rows.AddButton(row, "details").clicked += b => detailsClicked.Invoke(clan);
			}
		}

		private void ChangeRequiredTrophies(int steps)
		{
			// Moves by whole steps from the settings and never goes below 0; for example, with a
			// step of 100, going down from 50 gives 0. Needs the model to be set.
			requiredTrophies = System.Math.Max(0, requiredTrophies + steps * model.settings.RequiredTrophiesStep);
			ShowCreateSettings();
		}

		private void ShowCreateSettings()
		{
			// An unset avatar or country prints as empty, so the line then starts with spaces.
			createSettings.Text = (avatar != null ? avatar.Id : "") + " " + (country != null ? country.Id : "") + " " + clanType + " " + requiredTrophies;
		}

		private void SetupApplications(ClanModel clan)
		{
			applicationCount.Text = clan.Applications.Count.ToString();
			Rows.Clear(applications);
			foreach (var application in clan.Applications)
			{
				// Rows are keyed by application id; accept and reject raise applicationReply with
				// true or false.
				var row = Rows.Add(applications, application.Id.ToString(), application.Player.Name);
				Rows.AddButton(row, "accept").clicked += b => applicationReply.Invoke(application, true);
				Rows.AddButton(row, "reject").clicked += b => applicationReply.Invoke(application, false);
			}
		}

		private void SetupBoard()
		{
			// Reads the stored model, so OnBoardMessageDeleted redraws from whatever board list
			// that model holds at that moment.
			var clan = model.myClanModel;
			Rows.Clear(board);
			foreach (var message in clan.BoardMessages)
			{
				var row = Rows.Add(board, message.Id.ToString(), message.AuthorName + ": " + message.Text);
				// The author may delete their own message; co-leaders and higher roles may delete
				// any message.
				if (message.AuthorId == clan.Me.Profile.Id || clan.Me.Role >= ClanRole.COLEADER)
					Rows.AddButton(row, "delete").clicked += b => deleteBoardMessage.Invoke(message);
			}
		}

		private void SetupWall(ClanModel clan)
		{
			Rows.Clear(wall);
			// Cleared together with the rows, so no request id keeps pointing at a row from an
			// earlier draw.
			requestRows.Clear();
			foreach (var message in clan.Wall)
			{
				var request = message as ClanCardRequestWallMessage;
				// A card request shows lure id and Donated/Required, e.g. "3/10", instead of
				// message text; likes follow in parentheses.
				var text = message.Author.Name + ": " + (request == null ? message.Text : request.LureId + " " + request.Donated + "/" + request.Required) + " (" + message.Likes + ")";
				var row = Rows.Add(wall, message.Order.ToString(), text);
				Rows.AddButton(row, "like").clicked += b => liked.Invoke(message);
				if (request == null)
					continue;
				// If a request id repeats, the last row drawn wins.
				requestRows[request.RequestId] = row;
				// Every message can be liked, but only requests with CanDonate get a donate
				// button.
				if (request.CanDonate)
					Rows.AddButton(row, "donate").clicked += b => donate.Invoke(request);
			}
		}
	}
}
