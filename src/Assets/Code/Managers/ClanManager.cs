/*
 * Keeps one ClanModel for the player's clan, which SetMyClan rebuilds from server data, plus two
 * counters that UpdateCounters derives from it. Every path that replaces the model (Refresh,
 * CreateClan, LeaveClan, a kick) calls UpdateCounters right after. Requests go through the private
 * Send, which accepts a null callback, so actions whose reply is ignored pass null. SetMyClan
 * reloads the clan events whenever the clan id changes, including a change to or from no clan.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using Assets.Code.Model;
using Assets.Code.Model.ClaimableRewards;
using Assets.Code.Model.Clans;
using Assets.Code.Model.Content;
using Assets.Code.Model.Messages;
using Assets.Code.Model.Proto;
using Assets.Code.StateMachines.GameStateMachine;
using Assets.Code.View.Elements.Mainscreen.Events.ShortEvents;
using Dallato;

namespace Assets.Code.Managers
{
	/// <summary>
	/// The player's clan as the server last described it, and the clan requests. The server pushes
	/// ClanInfoChangedMessage to the members after every change of their clan (the player's own
	/// actions included), so actions do not rebuild the model themselves: an open clan window
	/// hears it through stateChanged, otherwise the model is refreshed. myClanChanged tells that the
	/// player's membership changed without the clan window asking (kicked, or accepted in).
	/// </summary>
	public class ClanManager : AbstractGameManager
	{
		/// <summary>
		/// Null while the player has no clan. A new instance is built on each refresh, so code
		/// holding an old one sees old data.
		/// </summary>
		public ClanModel MyClanModel { get; private set; }
		public AmountNotification WaitingApplicationCounter { get; } = new AmountNotification();
		/// <summary>
		/// Counts the wall entries whose Order is above lastSeenWallOrder; for example, orders 3, 5
		/// and 8 with last seen 5 give 1.
		/// </summary>
		public AmountNotification UnreadWallMessageCounter { get; } = new AmountNotification();
		/// <summary>
		/// When this event has subscribers, a pushed clan change goes only to them and the model
		/// here is not refreshed (see OnClanChanged).
		/// </summary>
		public event Action stateChanged;
		public OrderedDelegate<ClanModel> myClanChanged = new OrderedDelegate<ClanModel>();
		/// <summary>
		/// The highest wall order the server says the player has seen; the unread counter compares
		/// entries against it.
		/// </summary>
		private long lastSeenWallOrder;

		public override void OnCreated()
		{
			base.OnCreated();
			Game.ConnectionManager.Register<ClanInfoChangedMessage>(OnClanChanged);
			Game.ConnectionManager.Register<KickedOutFromClanMessage>(OnKickedOut);
			Game.ConnectionManager.Register<ClanDonationGrantedMessage>(message => Game.MessagesManager.AddMessage(new ClanDonationsFinishedMessage(message)));
			// The clan is loaded as soon as the player is initialized, with no callback.
			Game.PlayerManager.initialized += () => Refresh(null);
		}

		public void Refresh(Action onRefreshed)
		{
			Send<GetMyClanInfoRequest, GetMyClanInfoReply>(new GetMyClanInfoRequest(), reply =>
			{
				// This id is compared after SetMyClan, so myClanChanged fires only when the clan
				// id moves, such as 12 to null after a leave done elsewhere, or null to 7 when the
				// player is accepted.
				long? previousId = MyClanModel?.Id;
				SetMyClan(reply.clanInfo);
				// The donation time comes from the reply, not from the clan info, so it is copied
				// onto the newly built model.
				if (MyClanModel != null)
					MyClanModel.TimeToNextDonation = reply.timeToNextDonation;
				// Set before UpdateCounters so the unread count uses the server's value.
				lastSeenWallOrder = reply.lastSeenWallOrder;
				UpdateCounters();
				if (previousId != MyClanModel?.Id)
					myClanChanged.Invoke(MyClanModel);
				onRefreshed?.Invoke();
			});
		}

		public void GetInitClanListForPlayerRequest(Action<IEnumerable<ClanModel>> onClans)
		{
			Send<GetInitClanListForPlayerRequest, GetInitClanListForPlayerReply>(new GetInitClanListForPlayerRequest(), reply => onClans(ToModels(reply.clans)));
		}

		public void Search(SearchClanRequestModel search, Action<IEnumerable<ClanModel>> onClans)
		{
			// A missing name or country becomes an empty string. The clan type is set only when
			// one was chosen; otherwise the request field is left unset.
			var request = new SearchForClanRequest { name = search.Name ?? "", country = search.Country?.Id ?? "", requiredTrophies = search.RequiredTrophies };
			if (search.ClanType.HasValue)
				request.type = (ClanType)search.ClanType.Value;
			Send<SearchForClanRequest, SearchForClanReply>(request, reply => onClans(ToModels(reply.clans)));
		}

		/// <summary>onMissing gets the id of a clan that no longer exists.</summary>
		public void GetClanInfo(long id, Action<ClanModel> onInfo, Action<long> onMissing)
		{
			Send<DetailedClanInfoRequest, DetailedClanInfoReply>(new DetailedClanInfoRequest { clanId = id }, reply =>
			{
				// A null clan info in the reply means the clan no longer exists.
				if (reply.clanInfo == null)
					onMissing(id);
				else
					onInfo(CreateModel(reply.clanInfo));
			});
		}

		public void CreateClan(CreateClanModel model, Action<ClanModel> onCreated)
		{
			var request = new CreateClanRequest
			{
				name = model.Name,
				description = model.Description ?? "",
				avatarId = model.Avatar.Id,
				country = model.Country?.Id ?? "",
				type = (ClanType)model.ClanType,
				requiredTrophies = model.RequiredTrophies
			};
			Send<CreateClanRequest, CreateClanReply>(request, reply =>
			{
				// On failure the status is appended to the "createClan" toast key, and onCreated
				// is not called.
				if (reply.status != CreateClanReply.Status.Ok)
				{
					Game.ToastManager.ShowToast("createClan" + reply.status);
					return;
				}
				// Unlike most actions, this applies the reply's clan at once and hands the new
				// model to the caller.
				SetMyClan(reply.clanInfo);
				UpdateCounters();
				onCreated(MyClanModel);
			});
		}

		public void EditClan(CreateClanModel model, Action<bool> onEdited)
		{
			var request = new EditClanRequest { description = model.Description ?? "", type = (ClanType)model.ClanType, requiredTrophies = model.RequiredTrophies };
			// Only the Ok status counts as edited; the local model is not changed here.
			Send<EditClanRequest, EditClanReply>(request, reply => onEdited(reply.status == EditClanReply.Status.Ok));
		}

		public void ApplyToClan(long clanId, Action<ApplyToClanResult> onResult)
		{
			// The reply status is converted by its numeric value into ApplyToClanResult.
			Send<ApplyToClanRequest, ApplyToClanReply>(new ApplyToClanRequest { clanId = clanId }, reply => onResult((ApplyToClanResult)reply.status));
		}

		public void ConsiderApplication(long applicationId, bool accept)
		{
			// There is no reply handler; the outcome reaches the model only through a later
			// refresh or through stateChanged.
			Send<ConsiderApplicationRequest, ConsiderApplicationReply>(new ConsiderApplicationRequest { applicationId = applicationId, accepted = accept }, null);
		}

		public void ChangeRole(string playerId, ClanRole role)
		{
			Send<ChangeClanMemberRoleRequest, ChangeClanMemberRoleReply>(new ChangeClanMemberRoleRequest { playerId = playerId, role = role }, null);
		}

		public void Discard(string playerId)
		{
			Send<KickClanMemberRequest, KickClanMemberReply>(new KickClanMemberRequest { playerId = playerId }, null);
		}

		public void LeaveClan(Action onLeft)
		{
			Send<LeaveClanRequest, LeaveClanReply>(new LeaveClanRequest(), reply =>
			{
				// The clan is cleared without waiting for a pushed message. myClanChanged is not
				// raised here; the caller learns of the leave through onLeft.
				SetMyClan(null);
				UpdateCounters();
				onLeft();
			});
		}

		public void SendChatMessage(string text)
		{
			// Null or empty text is dropped without sending a request.
			if (!string.IsNullOrEmpty(text))
				Send<SendClanChatRequest, SendClanChatReply>(new SendClanChatRequest { text = text }, null);
		}

		public void LikeWallMessage(long order)
		{
			Send<ClanWallEntryLikeRequest, ClanWallEntryLikeReply>(new ClanWallEntryLikeRequest { order = order }, null);
		}

		/// <summary>Marks the whole wall of the player's clan as seen.</summary>
		public void ClanWallMessagesRead()
		{
			// Without a clan or wall entries there is nothing to mark, and Max would throw on an
			// empty wall.
			if (MyClanModel == null || MyClanModel.Wall.Count == 0)
				return;
			long order = MyClanModel.Wall.Max(m => m.Order);
			// Skips the request when the newest entry is already seen, for example newest 8 with
			// last seen 8.
			if (order <= lastSeenWallOrder)
				return;
			Send<MarkClanWallMessageSeenRequest, MarkClanWallMessageSeenReply>(new MarkClanWallMessageSeenRequest { order = order }, reply =>
			{
				// Max keeps any higher value that a refresh set while this request was pending.
				lastSeenWallOrder = Math.Max(lastSeenWallOrder, order);
				UpdateCounters();
			});
		}

		public void Donate(long requestId, Action<ClanDonationModel> onDonated)
		{
			Send<SendClanDonationRequest, SendClanDonationReply>(new SendClanDonationRequest { requestId = requestId }, reply =>
				onDonated(new ClanDonationModel { Success = reply.success, Reward = Game.RewardManager.Create(reply.reward) }));
		}

		/// <summary>Asks the clan for cards of one of the player's lures.</summary>
		public void RequestDonation(string lureId)
		{
			Send<CreateClanLureAskRequest, CreateClanLureAskReply>(new CreateClanLureAskRequest { lureId = lureId }, reply =>
			{
				// Only a successful ask updates the donation cooldown on the model.
				if (reply.success && MyClanModel != null)
					MyClanModel.TimeToNextDonation = reply.timeToNextDonation;
			});
		}

		public void OpenChest(Action<ClaimableRewardModel> onOpened)
		{
			Send<OpenClanChestRequest, OpenClanChestReply>(new OpenClanChestRequest(), reply =>
			{
				// Any status other than Ok calls nothing, so the caller gets no answer.
				if (reply.status == OpenClanChestReply.Status.Ok)
					onOpened(Game.RewardManager.Create(reply.reward));
			});
		}

		public ClanBoardMessageModel CreateaEmptyBoardMessage()
		{
			return new ClanBoardMessageModel();
		}

		/// <summary>Posts the message once the player confirms it; declining sends nothing and reports nothing.</summary>
		public void SendBoardMessage(ClanBoardMessageModel message, Action<bool> onSent)
		{
			// AddState opens the confirmation window, and its bool result decides whether the post
			// is sent.
			Game.GameStateMachine.AddState<ClanBoardMessageConfirmWindowState>().RegisterForResult<bool>(confirmed =>
			{
				if (confirmed)
					Send<ClanBoardAddMessageRequest, ClanBoardAddMessageReply>(new ClanBoardAddMessageRequest { text = message.Text ?? "" },
						reply => onSent(reply.result == ClanBoardAddMessageReply.AddMessageResult.Ok));
			});
		}

		public void DeleteBoardMessage(long id, Action<bool> onDeleted)
		{
			Send<ClanBoardDeleteMessageRequest, ClanBoardDeleteMessageReply>(new ClanBoardDeleteMessageRequest { id = id }, reply =>
			{
				bool deleted = reply.result == ClanBoardDeleteMessageReply.DeleteMessageResult.Ok;
				// The entry is removed locally so the board updates without waiting for a refresh;
				// the null check covers a clan left in the meantime.
				if (deleted)
					MyClanModel?.BoardMessages.RemoveAll(m => m.Id == id);
				onDeleted(deleted);
			});
		}

		public void NotifyClanWindowOpen()
		{
			Game.ConnectionManager.SendData(new ClanWindowOpened());
		}

		public void NotifyClanWindowClosed(int secondsInWindow)
		{
			Game.ConnectionManager.SendData(new ClanWindowClosed { timeSpent = secondsInWindow });
		}

		private void OnClanChanged(ClanInfoChangedMessage message)
		{
			// A subscribed clan window reloads itself. Otherwise the model is refreshed so the
			// counters and myClanChanged stay current.
			if (stateChanged != null)
				stateChanged();
			else
				Refresh(null);
		}

		private void OnKickedOut(KickedOutFromClanMessage message)
		{
			// The model is cleared directly because no refresh follows. myClanChanged fires with
			// null after the message is queued.
			SetMyClan(null);
			UpdateCounters();
			Game.MessagesManager.AddMessage(new RemovedFromClanMessage(message.clanName));
			myClanChanged.Invoke(null);
		}

		/// <summary>The clan's events are loaded again whenever the player's clan changes.</summary>
		private void SetMyClan(DetailedClanInfo info)
		{
			// Ids are compared, so a refresh of the same clan does not reload events, while
			// joining or leaving does.
			long? previousId = MyClanModel?.Id;
			MyClanModel = info == null ? null : CreateModel(info);
			if (previousId != MyClanModel?.Id)
				Game.ClanEventManager.Refresh(() => { });
		}

		private void UpdateCounters()
		{
			// Both counters drop to zero when there is no clan.
			WaitingApplicationCounter.Amount = MyClanModel?.Applications.Count ?? 0;
			UnreadWallMessageCounter.Amount = MyClanModel?.Wall.Count(m => m.Order > lastSeenWallOrder) ?? 0;
		}

		private ClanModel CreateModel(DetailedClanInfo info)
		{
			var player = Game.PlayerManager.Player;
			return new ClanModel(info, player.Profile, player.Backpack);
		}

		private IEnumerable<ClanModel> ToModels(List<ClanInfo> clans)
		{
			// List results carry only the overall info, so each is wrapped in a DetailedClanInfo
			// whose other fields stay at their defaults.
			return clans.Select(c => CreateModel(new DetailedClanInfo { overallInfo = c })).ToList();
		}

		private void Send<TRequest, TReply>(TRequest request, Action<TReply> onReply) where TRequest : ProtoBuf.IExtensible where TReply : ProtoBuf.IExtensible
		{
			// Wrapping the callback lets callers pass null for requests whose reply they ignore.
			Game.ConnectionManager.SendDataAndRegister<TRequest, TReply>(request, reply => onReply?.Invoke(reply));
		}
	}
}
