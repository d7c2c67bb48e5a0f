/*
 * Runs the clan window. It builds the window model from the clan manager's current clan, clan
 * settings, waiting-application count and the clan events to show. It then wires each window event
 * either to a clan manager call or to a child state opened with ChangeState, whose results flow
 * back into the window. Open refreshes clan data before it pushes the state, so the first model is
 * built from fresh data. While the state is started it listens to the manager's stateChanged and
 * refreshes; the subscription is removed on stop. The time from creation to destruction is
 * reported on destroy.
 */
using System.Collections.Generic;
using System.Linq;
using Assets.Code.Enums;
using Assets.Code.Managers;
using Assets.Code.Model;
using Assets.Code.Model.Clans;
using Assets.Code.Model.ClaimableRewards;
using Assets.Code.Model.Content;
using Assets.Code.Model.Content.Fish;
using Assets.Code.Model.Events.ClanEvents;
using Assets.Code.StateMachines.CoreStateMachine;
using Assets.Code.StateMachines.WindowState;
using Assets.Code.Utils;
using Assets.Code.View.Windows;
using UnityEngine;
using Object = System.Object;

namespace Assets.Code.StateMachines.GameStateMachine
{
	public class ClanWindowState : AdvancedWindowState<ClanWindowState, ClanWindow, ClanWindow.Model>
	{
		/// <summary>
		/// Whole seconds of realtimeSinceStartup when the state was created. For example, a
		/// creation at 12.9 s stores 12, so a destruction at 40.2 s reports 40 - 12 = 28 seconds.
		/// </summary>
		private int enterToClanTime;
		/// <summary>
		/// This is a snapshot taken when the window model is built. The info, settings, join and
		/// leave handlers, and the join-result popups, all read it, so it changes only when
		/// ConvertStateModelToWindowModel runs again.
		/// </summary>
		private ClanModel clanModel;

		protected override ClanWindow.Model ConvertStateModelToWindowModel()
		{
			clanModel = Game.ClanManager.MyClanModel;
			return new ClanWindow.Model()
			{
				myClanModel = clanModel,
				settings = LiveContent.ClanSettings,
				applicationAmountCounter = Game.ClanManager.WaitingApplicationCounter,
				clanEventToShow = Game.ClanEventManager.EventToShowInClanWindow,
				mainClanEvent = Game.ClanEventManager.MainEvent
			};
		}

		public static void Open()
		{
			// The state is added only inside the refresh callback, so
			// ConvertStateModelToWindowModel reads the refreshed MyClanModel.
			Game.Instance.ClanManager.Refresh(() =>
			{
				Game.Instance.GameStateMachine.AddState<ClanWindowState>();
			});
		}

		protected override void SetupWindowImplementation()
		{
			base.SetupWindowImplementation();
			window.SetupCountry(CountryContentModel.PlayerCountry);
			// First() needs at least one clan avatar in live content and throws on an empty list.
			window.SetupAvatar(LiveContent.AllClanAvatars.First());
		}

		protected override void OnWindowSetup()
		{
			base.OnWindowSetup();
			// The same call runs on resume, so the search tab is attached again after returning
			// from a child state.
			window.AttachInitSearchTab();
		}

		protected override void OnStartState()
		{
			base.OnStartState();
			// Wall messages are marked read both on start and on stop, which covers messages that
			// arrive while the window is open.
			Game.ClanManager.ClanWallMessagesRead();

			// Paired with the unsubscribe in OnStopState, so a stopped window does not refresh
			// itself.
			Game.ClanManager.stateChanged += Refresh;
		}

		protected override void OnCreateState()
		{
			base.OnCreateState();
			enterToClanTime = (int)Time.realtimeSinceStartup;
			Game.ClanManager.NotifyClanWindowOpen();
		}

		protected override void CreateDispatcher()
		{
			base.CreateDispatcher();

			Dispatcher.RegisterEvent<ClanCardRequestWallMessage>(window.donate, OnDonateClicked, Prioritizer.Priority.MEDIUM);
			// Both info clicks and detail clicks end in OnDetailsClicked. Here the cached
			// clanModel is passed, so a failure popup shows that clan's name.
			Dispatcher.RegisterEvent<long, bool>(window.info, (id, chestTab) => OnDetailsClicked(clanModel, id), Prioritizer.Priority.MEDIUM);
			Dispatcher.RegisterEvent(window.requestDonation, OnRequestDonation, Prioritizer.Priority.MEDIUM);
			Dispatcher.RegisterEvent<string>(window.sendChat, (message) => Game.ClanManager.SendChatMessage(message), Prioritizer.Priority.MEDIUM);
			Dispatcher.RegisterEvent<ClanEventModel>(window.clanEventClicked, model =>
			{
				ChangeState<ClanEventWindowState>().Setup(model);
			}, Prioritizer.Priority.MEDIUM);


			Dispatcher.RegisterEvent<CountryContentModel>(window.chooseCountryClicked, country =>
			{
				// The chosen country comes back through RegisterForResult into
				// window.SetupCountry.
				ChangeState<ChooseCountryWindowState>()
					.Setup(country)
					.Setup(false)
					.RegisterForResult<CountryContentModel>(window.SetupCountry);
			}, Prioritizer.Priority.MEDIUM);

			Dispatcher.RegisterEvent<ClanAvatarContentModel>(window.chooseAvatarClicked, avatar =>
			{
				ChangeState<ChooseClanAvatarWindowState>()
					.Setup(avatar)
					.RegisterForResult<ClanAvatarContentModel>(window.SetupAvatar);
			}, Prioritizer.Priority.MEDIUM);

			Dispatcher.RegisterEvent<CreateClanModel>(window.createClan, CreateClan, Prioritizer.Priority.MEDIUM);
			// A plain search goes straight to the manager. An advanced search first opens a child
			// state and only fills the window when that state closes.
			Dispatcher.RegisterEvent<SearchClanRequestModel>(window.search, searchModel => Game.ClanManager.Search(searchModel, OnSearchResult));
			Dispatcher.RegisterEvent<SearchClanRequestModel>(window.advancedSearch, OnAdvancedSearch);

			// For a clicked search result, the clan's own model supplies both the id to fetch and
			// the name for any failure popup.
			Dispatcher.RegisterEvent<ClanModel>(window.detailsClicked, model => OnDetailsClicked(model, model.Id));

			Dispatcher.RegisterEvent<ClanApplicationModel, bool>(window.applicationReply, (applicationModel, accept) =>
			{
				Game.ClanManager.ConsiderApplication(applicationModel.Id, accept);
			});

			// The initial clan list and search results share OnSearchResult, so both replace the
			// window's search list the same way.
			Dispatcher.RegisterEvent(window.initClansRequired, () => Game.ClanManager.GetInitClanListForPlayerRequest(OnSearchResult));

			Dispatcher.RegisterEvent<ClanWallMessage>(window.liked, message => Game.ClanManager.LikeWallMessage(message.Order));

			Dispatcher.RegisterEvent(window.clanLeave, OnClanLeaveButtonClicked);
			Dispatcher.RegisterEvent(window.clanSettings, () =>
			{
				ChangeState<EditClanWindowState>().Setup(clanModel);
			});
			// The join request uses the cached clanModel's id, and OnJoinFinished later reads the
			// name from the same snapshot.
			Dispatcher.RegisterEvent(window.clanJoin, () => Game.ClanManager.ApplyToClan(clanModel.Id, OnJoinFinished));
			Dispatcher.RegisterEvent<ClanMemberModel>(window.clanPromote, OnPromoteMemberClicked);
			Dispatcher.RegisterEvent<ClanMemberModel>(window.clanDemote, OnDemoteMemberClicked);
			Dispatcher.RegisterEvent<ClanMemberModel>(window.clanDiscard, member => Game.ClanManager.Discard(member.Profile.Id));
			Dispatcher.RegisterEvent(window.clanOpenChest, () => Game.ClanManager.OpenChest(
				reward => { Game.RewardManager.ShowAndClaim(reward); }));

			Dispatcher.RegisterEvent<ClanMemberModel>(window.clanOpenMemberProfile, member => OnOpenPlayerProfile(member.Profile.Id));

			Dispatcher.RegisterEvent(window.writeBoardMessagesClicked, () =>
			{
				window.WriteBoardMessage(Game.ClanManager.CreateaEmptyBoardMessage());
			});
			Dispatcher.RegisterEvent<ClanBoardMessageModel>(window.claimWriteOnBoard, ClaimBoardMessage);
			Dispatcher.RegisterEvent<ClanBoardMessageModel>(window.deleteBoardMessage, model => Game.ClanManager.DeleteBoardMessage(model.Id, OnBoardMessageDeleted));

			// The show-clan-event event is handled only while the clan event manager has a main
			// event; the condition is checked before the handler runs.
			Dispatcher.RegisterEventWithCondition(window.showClanEvent, () => Game.ClanEventManager.MainEvent != null,
			                                      () =>
			                                      {
				                                      ChangeState<ClanEventWindowState>().Setup(Game.ClanEventManager.MainEvent);
			                                      });

			// The changed clan passed by the event is not used. Refresh re-reads everything from
			// the manager instead.
			LifetimeDispatcher.RegisterEvent<ClanModel>(Game.ClanManager.myClanChanged, clan =>
			{
				Refresh();
			});
		}

		protected override void OnDestroyState()
		{
			base.OnDestroyState();
			// This uses the same whole-second truncation as enterToClanTime, so the duration is a
			// difference of two floored values.
			Game.ClanManager.NotifyClanWindowClosed((int)Time.realtimeSinceStartup - enterToClanTime);
		}

		protected override void OnResumeState()
		{
			base.OnResumeState();
			window.AttachInitSearchTab();
		}

		protected override void OnStopState()
		{
			base.OnStopState();
			Game.ClanManager.ClanWallMessagesRead();

			Game.ClanManager.stateChanged -= Refresh;
		}

		private void Refresh()
		{
			// After the refresh completes, PopManyStates is called with a ClanWindowState
			// predicate, and then the window is rebuilt with SetupWindow from the refreshed
			// manager data.
			Game.ClanManager.Refresh(() =>
			{
				Game.GameStateMachine.PopManyStates(p => p is ClanWindowState);
				SetupWindow();
			});
		}

		private void OnDonateClicked(ClanCardRequestWallMessage message)
		{
			Game.ClanManager.Donate(message.RequestId, model =>
			{
				// A failed donation changes nothing in the window. A successful one shows the
				// reward on that request's card and then shows pending messages.
				if (!model.Success) return;
				window.ShowDonationReward(message.RequestId, model.Reward);
				Game.MessagesManager.ShowMessages();
			});
		}

		private void OnRequestDonation()
		{
			// Each lure selected in the child state sends one donation request, and the handler
			// stays attached to that state instance.
			ChangeState<SelectCardToRequestWindowState>().lureSelected += lureModel =>
			{
				Game.ClanManager.RequestDonation(lureModel.Id);
			};
		}

		private void CreateClan(CreateClanModel model)
		{
			// Description and name are checked together as one string. For example, the name
			// "Pike" and the description "We fish" are checked as "We fish Pike".
			Game.CensorshipManager.Accept(model.Description + " " + model.Name, isAcceptable =>
			{
				if (isAcceptable)
				{
					Game.ClanManager.CreateClan(model, OnClanCreated);
				}
				else
				{
					Game.ToastManager.ShowToast("messageCensored");
				}
			});
		}

		private void OnClanCreated(ClanModel model)
		{
			var createdState = ChangeState<ClanCreatedWindowState>();
			createdState.Setup(model);
			// The window is rebuilt only when the created-clan state closes, which is after the
			// player has seen the confirmation.
			createdState.stateClosed += SetupWindow;
		}

		private void OnSearchResult(IEnumerable<ClanModel> clans)
		{
			window.SetupSearchResult(clans);
		}

		private void OnAdvancedSearch(SearchClanRequestModel searchModel)
		{
			var searchState = ChangeState<ClanAdvancedSearchWindowState>();
			searchState.Setup(searchModel, LiveContent.ClanSettings);
			searchState.closed += s =>
				{
					window.SetupAdvancedSearch(s);
				};
		}

		private void OnClanLeaveButtonClicked()
		{
			var quitState = ChangeState<QuitClanWindowState>();
			quitState.Setup(clanModel);
			quitState.onConfirm += () =>
			{
				// The leave request runs with SetupWindow as its callback, but the state machine
				// goes back to the main screen at once without waiting for that reply.
				Game.ClanManager.LeaveClan(SetupWindow);
				Game.GameStateMachine.BackToMainscreen();
			};
		}

		private void OnDetailsClicked(ClanModel model, long id)
		{
			// On success the detail state opens. On failure the callback gets the clan id, that
			// clan is removed from the search list, and the "clan doesn't exist" popup shows the
			// name taken from model.
			Game.ClanManager.GetClanInfo(id, detailModel =>
			                                 {
				                                 ChangeState<ClanDetailWindowState>().Setup(detailModel);
			                                 },
			                             clanId =>
			                             {
				                             window.RemoveClanFromSearchList(clanId);
				                             ChangeState<ClanRequestFailedWindowState>().Setup(model.Name, Lockit.GetLockit("errorClanDoesntExist"));
			                             });
		}

		private void OnJoinFinished(ApplyToClanResult result)
		{
			// Ok shows a confirmation, Joined rebuilds the clan view, and any other result shows
			// its translated text in a failure popup. Ok and the other results rebuild the window
			// first.
			if (result == ApplyToClanResult.Ok)
			{
				SetupWindow();
				ChangeState<ClanRequestConfirmedWindowState>().Setup(clanModel.Name);
			}
			else if (result == ApplyToClanResult.Joined)
			{
				// After a join, the state is rebuilt in place if a ClanWindowState still exists.
				// Otherwise the machine returns to the main screen and adds a fresh clan window.
				Game.ClanManager.Refresh(() =>
				{
					if (Game.GameStateMachine.HasState<ClanWindowState>())
					{
						Game.GameStateMachine.PopManyStates(p => p is ClanWindowState);
						SetupWindow();
					}
					else
					{
						Game.GameStateMachine.BackToMainscreen();
						Game.GameStateMachine.AddState<ClanWindowState>();
					}
				});
			}
			else
			{
				SetupWindow();
				ChangeState<ClanRequestFailedWindowState>().Setup(clanModel.Name, result.GetTranslation());
			}
		}

		private void OnPromoteMemberClicked(ClanMemberModel member)
		{
			// A promotion is sent only if a higher role exists and the player's own role in
			// MyClanModel may promote from the member's current role. The target role is always
			// exactly one step up.
			if (member.Role.HasHigherRole() && Game.ClanManager.MyClanModel.Me.Role.CanPromote(member.Role))
			{
				Game.ClanManager.ChangeRole(member.Profile.Id, member.Role.GetHigherRole());
			}
		}

		private void OnDemoteMemberClicked(ClanMemberModel member)
		{
			// This mirrors promotion: a demotion is sent only if a lower role exists and the
			// player's role may demote, and the target is exactly one step down.
			if (member.Role.HasLowerRole() && Game.ClanManager.MyClanModel.Me.Role.CanDemote(member.Role))
			{
				Game.ClanManager.ChangeRole(member.Profile.Id, member.Role.GetLowerRole());
			}
		}

		private void ClaimBoardMessage(ClanBoardMessageModel model)
		{
			// Only a failure is reported to the window, so a successful send makes no change here.
			Game.ClanManager.SendBoardMessage(model, success =>
			{
				if (!success)
				{
					window.OnBoardMessageSendFailed();
				}
			});
		}

		private void OnBoardMessageDeleted(bool success)
		{
			if (success)
			{
				window.OnBoardMessageDeleted();
			}
		}
	}
}
