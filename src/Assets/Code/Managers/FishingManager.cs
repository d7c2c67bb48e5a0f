using System;
using Assets.Code.Enums;
using Assets.Code.Model.Content.Price;
using Assets.Code.Model.Minigame;
using Assets.Code.Model.Player;
using Assets.Code.Model.Proto;
using Assets.Code.Model.Proto.Content;
using Dallato;
using UnityEngine;

namespace Assets.Code.Managers
{
	/// <summary>
	/// Runs the fishing minigame on engine time: the cast and the start request, the bite, the live
	/// catch fed by the reel, the pull-in or pull-out, then the finish request whose reply fills the
	/// result and the player. Paused while the catch screen is covered.
	/// </summary>
	public class FishingManager : AbstractGameManager
	{
		private const float CAST_TIME = 1.5f;
		private const float BITE_TIME = 2f;
		private const float PULL_TIME = 3f;

		public readonly OrderedDelegate rodThrown = new OrderedDelegate();

		public readonly OrderedDelegate<StartFishingReply> onStartFishingReply = new OrderedDelegate<StartFishingReply>();

		private readonly OrderedDelegate minigameFinished = new OrderedDelegate();
		private readonly OrderedDelegate outcomeWindowClosed = new OrderedDelegate().WithMode(OrderedDelegateMode.Clear);
		private bool running;
		private bool paused;
		private bool thrown;
		private float phaseTime;

		public MinigameModel Minigame { get; private set; }

		/// <summary>Casts a new minigame; a restart names the resource of the price it is paid with, which the server charges.</summary>
		public void StartMinigame(MinigameType type, SinglePriceContentModel startPrice)
		{
			DisposeMinigame();
			Game.FisheryManager.FisheryAnimationController.DisableSpeedUp();
			var minigame = Minigame = new MinigameModel(LiveContent.MinigameCombo);
			minigame.RegisterOnStatusChangeListener(OnStatusChanged);
			running = true;
			paused = false;
			thrown = false;
			phaseTime = 0f;
			Action<StartFishingReply> onReply = reply => OnStartFishingReply(minigame, reply);
			if (type == MinigameType.RESTART)
				Game.ConnectionManager.SendDataAndRegister(new RestartFishingRequest { resourceType = (ResourceTypeEnumProto)Enum.Parse(typeof(ResourceTypeEnumProto), startPrice.ResourceType.ToString()) }, onReply);
			else
				Game.ConnectionManager.SendDataAndRegister(new StartFishingRequest(), onReply);
		}

		public void CancelMinigame()
		{
			if (running && Minigame.Status != MinigameStatus.FINISHED)
				Minigame.Update(MinigameStatus.CANCELED);
		}

		/// <summary>Stops the minigame; the model stays for its listeners to let go, and its late replies are ignored.</summary>
		public void DisposeMinigame()
		{
			if (Minigame == null)
				return;
			running = false;
			Minigame.UnregisterOnStatusChangeListener(OnStatusChanged);
		}

		public void Pause()
		{
			paused = true;
		}

		public void Resume()
		{
			paused = false;
		}

		public void TensionChanged(float tension)
		{
			if (Minigame != null)
				Minigame.Reel = tension;
		}

		public void RegisterOnMinigameFinished(Action listener)
		{
			minigameFinished.Add(listener);
		}

		public void UnregisterOnMinigameFinished(Action listener)
		{
			minigameFinished.Remove(listener);
		}

		/// <summary>The listener is called once, at the next close of an outcome window.</summary>
		public void RegisterOnOutcomeWindowClosedListener(Action listener)
		{
			outcomeWindowClosed.Add(listener);
		}

		public void OutcomeWindowClosed()
		{
			outcomeWindowClosed.Invoke();
		}

		private void Update()
		{
			if (!running || paused)
				return;
			float animationTime = Time.deltaTime * Game.FisheryManager.FisheryAnimationController.Speed;
			switch (Minigame.Status)
			{
				case MinigameStatus.WAIT_FOR_CATCH:
					phaseTime += animationTime;
					if (!thrown && phaseTime >= CAST_TIME)
					{
						thrown = true;
						rodThrown.Invoke();
					}
					if (Minigame.Fish != null && phaseTime >= CAST_TIME + BITE_TIME)
						Minigame.Bite();
					break;
				case MinigameStatus.WAIT_FOR_ACTION:
				case MinigameStatus.FIGHT:
					Minigame.Tick(Time.deltaTime);
					break;
				case MinigameStatus.PULL_IN:
				case MinigameStatus.PULL_OUT:
				case MinigameStatus.INSTANT_FISHING:
					phaseTime += animationTime;
					if (phaseTime >= PULL_TIME)
						Minigame.Update(MinigameStatus.FINISHED);
					break;
			}
		}

		private void OnStartFishingReply(MinigameModel minigame, StartFishingReply reply)
		{
			if (minigame != Minigame || !running)
				return;
			minigame.Setup(reply);
			onStartFishingReply.Invoke(reply);
		}

		private void OnStatusChanged(MinigameStatus status)
		{
			phaseTime = 0f;
			if (status == MinigameStatus.PULL_IN || status == MinigameStatus.INSTANT_FISHING || (status == MinigameStatus.FINISHED && Minigame.CriticalStrike))
				Game.FisheryManager.FisheryAnimationController.EnableFishCamera();
			if (status == MinigameStatus.CANCELED)
				Minigame.Update(MinigameStatus.FINISHED);
			else if (status == MinigameStatus.FINISHED)
				Finish(Minigame);
		}

		private void Finish(MinigameModel minigame)
		{
			var request = new FinishFishingRequest { result = minigame.MinigameResult, combo = minigame.RecordCombo };
			Game.ConnectionManager.SendDataAndRegister<FinishFishingRequest, FinishFishingReply>(request, reply => OnFinishFishingReply(minigame, reply));
			minigameFinished.Invoke();
		}

		/// <summary>The lure fished with takes its cap from a catch; the rest of the player comes with the PlayerInfo the server pushes.</summary>
		private void OnFinishFishingReply(MinigameModel minigame, FinishFishingReply reply)
		{
			if (minigame != Minigame || !running)
				return;
			var info = reply.successInfo;
			if (info?.capInfo != null)
				Game.PlayerManager.Player.Equipment.LureModel.Limit.Update(info.capInfo);
			minigame.ApplyFinishReply(reply, Game.RewardManager.Create(info?.bossReward));
		}
	}
}
