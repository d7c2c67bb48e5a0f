using System;
using Assets.Code.Managers.Network;
using Assets.Code.Model;
using Assets.Code.Model.ClaimableRewards;
using Assets.Code.Model.Content.Duels;
using Assets.Code.Model.Content.Fish;
using Assets.Code.Model.Duels;
using Assets.Code.Model.Proto;
using Assets.Code.StateMachines.GameStateMachine;
using Assets.Code.StateMachines.GameStateMachine.Gear;
using Dallato;

namespace Assets.Code.Managers
{
	/// <summary>
	/// Plays a duel with the server: matching, the choice of fish, the duel and its result, and the
	/// state a duel was left in at login. Also opens and claims the player's timed boosters.
	/// </summary>
	public class DuelsManager : AbstractGameManager
	{
		public OrderedDelegate matchStarted = new OrderedDelegate();
		public OrderedDelegate<string> opponentFound = new OrderedDelegate<string>();
		public OrderedDelegate fishChoiceStarted = new OrderedDelegate();
		public OrderedDelegate<FishContentModel> fishSelected = new OrderedDelegate<FishContentModel>();
		public OrderedDelegate duelStarted = new OrderedDelegate();
		public OrderedDelegate duelFinished = new OrderedDelegate();

		public DuelInitModel InitModel { get; private set; }

		public DuelModel Model { get; private set; }

		/// <summary>Where an unfinished duel stood at login; null when there is none or it was handled.</summary>
		public ReconnectState? Reconnect { get; private set; }

		public bool IsDuringDuel
		{
			get { return Model != null && Model.State == DuelState.IN_PROGRESS; }
		}

		private TimedBoosterInfoModel TimedBoosters
		{
			get { return Game.PlayerManager.Player.TimedBoosters; }
		}

		public override void OnGameStarted()
		{
			base.OnGameStarted();
			var connection = Game.ConnectionManager;
			connection.Register<OpponentFoundMessage>(message => opponentFound.Invoke(message.opponent.name));
			connection.Register<SelectDuelFishMessage>(OnSelectDuelFish);
			connection.Register<ChosenDuelFishMessage>(message => fishSelected.Invoke(LiveContent.GetFish(message.fishId)));
			connection.Register<DuelStartMessage>(OnDuelStart);
			connection.Register<DuelFinishedMessage>(OnDuelFinished);
			connection.Register<DuelInterruptMessage>(OnDuelInterrupt);
			ResponseListener<AfterLoginDuelStatusMessage>.ResponseAfterPlayerInit(OnAfterLoginDuelStatus, Game.PlayerManager, connection);
		}

		/// <summary>Enters matching; onLocked runs instead when the server refuses duels to the player.</summary>
		public void StartMatching(Action onLocked)
		{
			Game.ConnectionManager.SendDataAndRegister<EnterToDuelRequest, EnterToDuelReply>(new EnterToDuelRequest(), reply =>
			{
				if (reply.locked)
					onLocked();
				else
					matchStarted.Invoke();
			});
		}

		public void CancelMatching()
		{
			InitModel = null;
			Game.ConnectionManager.SendData(new ExitDuelRequest());
		}

		/// <summary>The server confirms the choice, or chooses itself when time runs out, with ChosenDuelFishMessage.</summary>
		public void ChooseFish(string fishId, uint slotId)
		{
			Game.ConnectionManager.SendData(new SelectDuelFishRequest { fishId = fishId, slotId = slotId });
		}

		public void SendChat(string chatId)
		{
			Game.ConnectionManager.SendData(new SendDuelChatRequest { chatId = chatId });
		}

		public void RefreshDuel(Action onRefreshed)
		{
			Game.ConnectionManager.SendDataAndRegister<DuelRefreshRequest, DuelRefreshReply>(new DuelRefreshRequest(), reply =>
			{
				if (IsDuringDuel)
					Model.Update(reply.info);
				onRefreshed();
			});
		}

		/// <summary>The player has seen the result: the server stops reporting the duel at login.</summary>
		public void ConfirmDuelResult()
		{
			Model = null;
			Game.ConnectionManager.SendData(new ConfirmDuelRequest());
		}

		public void NotiftyReconnectProcessed()
		{
			Reconnect = null;
		}

		/// <summary>Moves the player to the duel's fishery with the duel's first lure equipped, then runs onDone.</summary>
		public void ChangeFisheryAndEquipInitialLure(Action onDone)
		{
			Game.FisheryManager.ChangeFishery(Model.FisheryId, () =>
				Game.EquipmentManager.EquipLure(Game.PlayerManager.Player.Backpack.GetLure(Model.InitialLureId), onDone));
		}

		public void OpenTimedBooster(int index)
		{
			Game.ConnectionManager.SendDataAndRegister<StartOpenTimedBoosterRequest, StartOpenTimedBoosterReply>(
				new StartOpenTimedBoosterRequest { index = index }, reply => TimedBoosters.Update(reply.info));
		}

		/// <summary>Claims the booster whose opening has finished.</summary>
		public void ClaimTimeBooster(Action<ClaimableRewardModel> onClaimed)
		{
			var booster = TimedBoosters.OpeningBooster;
			if (booster != null && booster.IsOpened)
				ClaimTimeBooster(booster.Index, false, onClaimed);
		}

		/// <summary>Opens the booster at once, for its instant-open price, and claims it.</summary>
		public void ClaimTimeBooster(int index, Action<ClaimableRewardModel> onClaimed)
		{
			ClaimTimeBooster(index, true, onClaimed);
		}

		private void ClaimTimeBooster(int index, bool instant, Action<ClaimableRewardModel> onClaimed)
		{
			Game.ConnectionManager.SendDataAndRegister<ClaimOpenedTimedBoosterRequest, ClaimOpenedTimedBoosterReply>(
				new ClaimOpenedTimedBoosterRequest { index = index, instant = instant }, reply =>
				{
					TimedBoosters.Update(reply.info);
					onClaimed(Game.RewardManager.Create(reply.reward));
				});
		}

		private void OnSelectDuelFish(SelectDuelFishMessage message)
		{
			InitModel = new DuelInitModel(message);
			fishChoiceStarted.Invoke();
		}

		private void OnDuelStart(DuelStartMessage message)
		{
			InitModel = null;
			Model = new DuelModel(message.info);
			ChangeFisheryAndEquipInitialLure(duelStarted.Invoke);
		}

		private void OnDuelFinished(DuelFinishedMessage message)
		{
			if (Model == null)
				return;
			Model.Finish(message.result);
			duelFinished.Invoke();
		}

		private void OnDuelInterrupt(DuelInterruptMessage message)
		{
			InitModel = null;
			Model = null;
			Game.GameStateMachine.AddState<DuelInterruptWindowState>();
		}

		private void OnAfterLoginDuelStatus(AfterLoginDuelStatusMessage message)
		{
			switch (message.status)
			{
				case AfterLoginDuelStatusMessage.Status.WAITING_FOR_OPPONENT_CHOOSE_FISH:
					InitModel = new DuelInitModel(message.selectFish);
					Reconnect = ReconnectState.WaitingForOpponentChooseFish;
					break;
				case AfterLoginDuelStatusMessage.Status.CHOOSING_FISH:
					InitModel = new DuelInitModel(message.selectFish);
					Reconnect = ReconnectState.ChoosingFish;
					break;
				case AfterLoginDuelStatusMessage.Status.IN_DUEL:
					Model = new DuelModel(message.info);
					Reconnect = ReconnectState.InDuel;
					break;
				case AfterLoginDuelStatusMessage.Status.AFTER_DUEL:
					Model = new DuelModel(message.info);
					Model.Finish(message.result);
					Reconnect = ReconnectState.AfterDuel;
					break;
			}
		}
	}
}
