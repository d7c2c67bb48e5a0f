/*
 * Turns one asynchronous server message into the window state that shows it.
 * ShowAsynchronousMessage switches on the message type and casts the message to that type's model
 * class. It then hands the message, or one of its properties, to the new state's Setup. Every
 * branch leaves through ChangeStateAndRemoveMeFromHistory, and an unlisted type throws.
 */
using Assets.Code.Enums;
using Assets.Code.Model;
using Assets.Code.Model.Championship;
using Assets.Code.Model.Content;
using Assets.Code.Model.Duels;
using Assets.Code.Model.Messages;
using Assets.Code.Model.Player;
using Assets.Code.Model.Quest;
using Assets.Code.Model.Reward;
using System;

namespace Assets.Code.StateMachines.GameStateMachine
{
	public class MessageState : GameState
	{
		public void ShowAsynchronousMessage(AsynchronousMessage model)
		{
			// Each cast assumes the message's runtime class matches its Type; a mismatch throws
			// InvalidCastException here.
			switch (model.Type)
			{
				case AsynchronousMessageType.CHAMPIONSHIP:
					// The championship message itself is the reward model, so it is cast rather
					// than unwrapped.
					ChangeStateAndRemoveMeFromHistory<ChampionshipGratificationState>().Setup((ChampionshipReceivedRewardModel)model);
					break;
				case AsynchronousMessageType.COMPLETED_QUEST:
					ChangeStateAndRemoveMeFromHistory<CompletedQuestRewardState>().Setup((CompletedQuestInfo)model);
					break;
				case AsynchronousMessageType.IN_APP_PURCHASE:
					ChangeStateAndRemoveMeFromHistory<InAppPurchaseRewardState>().Setup((InAppPurchaseRewardModel)model);
					break;
				case AsynchronousMessageType.CHANGE_NAME:
					ChangeStateAndRemoveMeFromHistory<SetPlayerNameState>().Setup((ChangeNameMessage)model);
					break;
				// Both tutor quest types, completed and started, share ShowTutorialQuestWindow.
				case AsynchronousMessageType.COMPLETED_QUEST_TUTOR:
					ShowTutorialQuestWindow((TutorQuestMessage)model);
					break;
				case AsynchronousMessageType.END_DUEL_SEASON:
					ChangeStateAndRemoveMeFromHistory<EndOfDuelSeasonState>().Setup((EndOfDuelSeasonModel)model);
					break;
				case AsynchronousMessageType.LEVEL_UP:
					// The level-up model reaches LevelUpAnimationState, whose window setup claims
					// its reward.
					ChangeStateAndRemoveMeFromHistory<LevelUpAnimationState>().Setup((LevelUpModel)model);
					break;
				case AsynchronousMessageType.PLAYER_CHANGES_GEAR_LEVEL:
					ChangeStateAndRemoveMeFromHistory<ShowPlayerChangesState>().Setup((PlayerChangesModel)model);
					break;
				case AsynchronousMessageType.STARTED_QUEST_TUTOR:
					ShowTutorialQuestWindow((TutorQuestMessage)model);
					break;
				case AsynchronousMessageType.UNLOCK_FISHERY:
					ChangeStateAndRemoveMeFromHistory<FisheryUnlockedState>().Setup((FisheryUnlockedMessage)model);
					break;
				case AsynchronousMessageType.RATE_US:
					// The message content is not used here; the reward comes from live settings.
					ChangeStateAndRemoveMeFromHistory<RateUsState>().Setup(LiveContent.Settings.RateUsReward);
					break;
				case AsynchronousMessageType.LOGIN_REFUSE_WINDOW:
					// This state opens with no Setup, as does the RODO case.
					ChangeStateAndRemoveMeFromHistory<AccountLoginRefuseState>();
					break;
				case AsynchronousMessageType.OFFER_PACK_ARRIVED:
					// Here, as in the short event, removed-from-clan and clan event cases, only a
					// property of the message reaches Setup, not the message itself.
					ChangeStateAndRemoveMeFromHistory<OfferPackPopupState>().Setup(((OfferPackArrivedMessage)model).OfferPack);
					break;
				case AsynchronousMessageType.SHORT_EVENT_CLAIM_REWARD:
					ChangeStateAndRemoveMeFromHistory<ShortEventClaimRewardWindowState>().Setup(((ShortEventClaimRewardMessage)model).Rewards);
					break;
				case AsynchronousMessageType.GEAR_LEVEL_UP:
					ChangeStateAndRemoveMeFromHistory<ExtendedGearLevelUpAnimationWindowState>().Setup((ExtendedGearLevelUpMessage)model);
					break;
				case AsynchronousMessageType.CHAMPIONSHIP_PROMOTION:
					ChangeStateAndRemoveMeFromHistory<ChampionshipPromotionWindowState>().Setup((ChampionshipPromotionMessageModel)model);
					break;
				case AsynchronousMessageType.REMOVED_FROM_CLAN:
					ChangeStateAndRemoveMeFromHistory<ClanPlayerRemovedWindowState>().Setup(((RemovedFromClanMessage)model).ClanName);
					break;
				case AsynchronousMessageType.CLAN_DONATION_FINISHED:
					ChangeStateAndRemoveMeFromHistory<ClanDonationSummaryWindowState>().Setup(((ClanDonationsFinishedMessage)model));
					break;
				case AsynchronousMessageType.RODO:
					ChangeStateAndRemoveMeFromHistory<RodoWindowState>();
					break;
			    case AsynchronousMessageType.NEW_CONTENT:
			        ChangeStateAndRemoveMeFromHistory<NewContentWindowState>().Setup((NewContentMessage) model);
			        break;
			    case AsynchronousMessageType.GIFT_CODE:
			        // GiftCodeWindowState closes itself once the reward claims it started have
			        // finished.
			        ChangeStateAndRemoveMeFromHistory<GiftCodeWindowState>().Setup((GiftCodeMessage) model);
			        break;
				case AsynchronousMessageType.CHALLENGE_REWARD:
					ChangeStateAndRemoveMeFromHistory<ChallengeReceivedRewardState>().Setup((ChallengeReceivedRewardModel)model);
					break;
				case AsynchronousMessageType.CLAN_EVENT_CLAIM_REWARD:
					ChangeStateAndRemoveMeFromHistory<ClanEventClaimRewardWindowState>().Setup(((ClanEventClaimRewardMessage)model).Rewards);
					break;
				default:
					// Any type without a case ends here, and the exception text carries the
					// unknown type.
					throw new Exception("unknown reward message model type, given: " + model.Type);
			}
		}

		private void ShowTutorialQuestWindow(TutorQuestMessage message)
		{
			// The tutor's large icon and the message texts are passed with a false third argument,
			// for both tutor quest types.
			ChangeStateAndRemoveMeFromHistory<TutorWindowState>().Setup(message.Model.Tutor.LargeIcon, message.Texts, false);
		}
	}
}
