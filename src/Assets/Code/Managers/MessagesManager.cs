/*
 * Gathers messages from quests, ratings, rodo, new content, level-ups, challenges, championships
 * and several server pushes into one list kept in arrival order, and raises newMessage after each
 * addition. ShowMessages and ShowMessagesOfTypes add a CheckForMessagesState with a filter, and
 * that state takes messages out through DequeueMessage. Within this class a message leaves the
 * list only through DequeueMessage.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using Assets.Code.Enums;
using Assets.Code.Model;
using Assets.Code.Managers.Network;
using Assets.Code.Model.Duels;
using Assets.Code.Model.Messages;
using Assets.Code.Model.Player;
using Assets.Code.Model.Quest;
using Assets.Code.Model.Reward;
using Assets.Code.Model.Proto;
using Assets.Code.StateMachines.GameStateMachine;
using Dallato;

namespace Assets.Code.Managers
{
	/// <summary>
	/// The queue of messages waiting until the player can see them; a check (CheckForMessagesState)
	/// turns them one by one into the states that show them.
	/// </summary>
	public class MessagesManager : AbstractGameManager
	{
		private readonly List<AsynchronousMessage> messages = new List<AsynchronousMessage>();

		public OrderedDelegate newMessage = new OrderedDelegate();

		public override void OnGameStarted()
		{
			base.OnGameStarted();
			Game.QuestManager.questCompleted += AddMessage;
			Game.QuestManager.tutorQuestCompleted += OnTutorQuestCompleted;
			Game.RateUsManager.rate += AddMessage;
			Game.RodoManager.rodoNeeded += OnRodoNeeded;
			Game.NewContentManager.newContentReceived += OnNewContent;
			// The update itself is unused, so any name-change update queues a new
			// ChangeNameMessage.
			ResponseListener<NameChangePossibilityUpdate>.ResponseAfterPlayerInit(update => AddMessage(new ChangeNameMessage()), Game.PlayerManager, Game.ConnectionManager);
			ResponseListener<ShowPlayerChangesMessage>.ResponseAfterPlayerInit(changes => AddMessage(new PlayerChangesModel(changes.gearLevel, Game.RewardManager.Create(changes.reward))), Game.PlayerManager, Game.ConnectionManager);
			ResponseListener<UnlockedFisheryMessage>.ResponseAfterPlayerInit(message => AddMessage(new FisheryUnlockedMessage(message)), Game.PlayerManager, Game.ConnectionManager);
			ResponseListener<EndOfDuelSeasonMessage>.ResponseAfterPlayerInit(message => AddMessage(new EndOfDuelSeasonModel(message)), Game.PlayerManager, Game.ConnectionManager);
			ResponseListener<InAppPurchaseCompletedMessage>.ResponseAfterPlayerInit(message => AddMessage(new InAppPurchaseRewardModel(Game.RewardManager.Create(message.reward))), Game.PlayerManager, Game.ConnectionManager);
			Game.LevelManager.levelUp += AddMessage;
			Game.ChallengesManager.onReward += AddMessage;
			Game.ChampionshipManager.championshipRewardReceived += AddMessage;
			Game.ChampionshipManager.championshipPromotion += AddMessage;
		}

		/// <summary>A quest the tutor has nothing to say about shows no tutor window.</summary>
		private void OnTutorQuestCompleted(TutorQuestModel quest)
		{
			// Example: a quest whose CompletedTexts is empty is skipped and queues nothing.
			if (quest.CompletedTexts.Count > 0)
				AddMessage(new TutorQuestMessage(quest));
		}

		private void OnRodoNeeded()
		{
			// The event alone queues nothing; the claim must still be needed when it fires.
			if (Game.RodoManager.NeedRodoClaim)
				AddMessage(new RodoMessage());
		}

		private void OnNewContent(NewContentMessage message)
		{
			// A forced reload restarts the game at once, and the message is never queued or shown.
			if (message.IsReloadForced)
				Game.Restart("new content");
			else
				AddMessage(message);
		}

		public void AddMessage(AsynchronousMessage message)
		{
			messages.Add(message);
			newMessage.Invoke();
		}

		public bool HasMessage()
		{
			return messages.Count > 0;
		}

		public bool HasMessage(AsynchronousMessageType type)
		{
			return messages.Any(m => m.Type == type);
		}

		/// <summary>
		/// Finds the first matching message in arrival order and removes it. When nothing matches
		/// it returns null and leaves the list unchanged.
		/// </summary>
		public AsynchronousMessage DequeueMessage(Predicate<AsynchronousMessage> predicate)
		{
			var message = messages.Find(predicate);
			if (message != null)
				messages.Remove(message);
			return message;
		}

		public void ShowMessages()
		{
			// A filter that accepts everything lets the state show every queued message.
			Game.GameStateMachine.AddState<CheckForMessagesState>().Setup(m => true);
		}

		public void ShowMessagesOfTypes(params AsynchronousMessageType[] types)
		{
			// The types array is captured here, so the state filters by the types passed to this
			// call.
			Game.GameStateMachine.AddState<CheckForMessagesState>().Setup(m => types.Contains(m.Type));
		}
	}
}
