using System;
using System.Collections.Generic;
using System.Linq;
using Assets.Code.Model.ClaimableRewards;
using Assets.Code.Model.Content.Fish;
using Assets.Code.Model.Player;
using Assets.Code.Model.Proto;
using Assets.Code.Model.Proto.Content;
using Dallato;
using UnityEngine;
using TensionState = Assets.Code.Model.Content.Duels.LineTensionState;

namespace Assets.Code.Model.Minigame
{
	/// <summary>
	/// One fishing minigame: the fish and its fight from the start reply, the live catch that Tick
	/// advances (line tension from the reel and the fish's force, hits on the fish, the combo, the
	/// line breaking under full tension) and the result from the finish reply.
	/// </summary>
	public class MinigameModel
	{
		public enum FishBadge { NEW_RECORD, RECORD_FISH, WORLD_RECORD }

		private const float TENSION_SPEED = 1f;
		private const float FORCE_EFFECT = 0.5f;
		private const float TOO_LOW = 0.2f;
		private const float TOO_HIGH = 0.8f;
		private const float HIT_INTERVAL = 1f;

		private readonly OrderedDelegate changed = new OrderedDelegate();
		private readonly OrderedDelegate<MinigameStatus> statusChanged = new OrderedDelegate<MinigameStatus>();
		private readonly List<FishAggression> aggressions = new List<FishAggression>();
		private float damage;
		private float firstStrikeDamage;
		private float lineBreakDuration;
		private float fightTime;
		private float hitTime;
		private float fullTensionTime;
		private float force;
		private int combo;

		public MinigameModel(MinigameComboProto comboSettings)
		{
			ComboSize = Math.Max(1, comboSettings.comboSize);
			ComboMultiplierCenter = comboSettings.multiplierCenter;
			GratificationMessages = comboSettings.gratificationMessages;
			CongratulationText = comboSettings.congratulationText;
		}

		/// <summary>Raised with a successful finish reply, before OnFinishReply.</summary>
		public event Action success;

		/// <summary>Its handlers run once, when the finish reply has filled the result.</summary>
		public OrderedDelegate OnFinishReply { get; } = new OrderedDelegate().WithMode(OrderedDelegateMode.Clear);

		public MinigameStatus Status { get; private set; }

		/// <summary>Null until the start reply arrives.</summary>
		public FishContentModel Fish { get; private set; }

		public float FishWeight { get; private set; }

		public bool InstantFishing { get; private set; }

		public bool CriticalStrike { get; private set; }

		public bool IsWarningTutorial { get; private set; }

		public SonarModel SonarModel { get; set; }

		public float FishMaxHP { get; private set; }

		public float FishHP { get; private set; }

		/// <summary>x follows the fish's force (-1 to 1); z is its distance, 1 when hooked and 0 when worn out.</summary>
		public Vector3 FishPosition => new Vector3(force, 0f, FishMaxHP > 0f ? FishHP / FishMaxHP : 0f);

		/// <summary>The player's reel input, 0 (released) to 1 (full).</summary>
		public float Reel { get; set; }

		public float LineTension { get; private set; }

		/// <summary>Null while the tension is within the safe band.</summary>
		public TensionState? LineTensionState => LineTension < TOO_LOW ? TensionState.WARNING_TOO_LOW : LineTension > TOO_HIGH ? TensionState.WARNING_TOO_HIGH : null;

		public int ComboSize { get; private set; }

		/// <summary>The tension at which the combo gradient is full.</summary>
		public float ComboMultiplierCenter { get; private set; }

		public List<string> GratificationMessages { get; private set; }

		public string CongratulationText { get; private set; }

		public int ComboMultiplier => 1 + combo / ComboSize;

		public float ComboProgressPercent => combo % ComboSize * 100f / ComboSize;

		public float ComboGradientFill => 1f - Math.Min(1f, Math.Abs(LineTension - ComboMultiplierCenter) * 2f);

		public bool IsComboActive => combo > 0;

		public int RecordCombo { get; private set; }

		public bool ShouldTakeDamage { get; private set; }

		public float TakenDamage { get; private set; }

		public bool TakeFirstStrikeDamage { get; private set; }

		public FinishFishingRequest.FishingResult MinigameResult { get; private set; }

		public bool IsSuccess { get; private set; }

		public string FishSizeCategoryId { get; private set; }

		public int BasePoints { get; private set; }

		public int BonusComboPoints { get; private set; }

		public int SoftCurrencyReward { get; private set; }

		public List<FishBadge> FishBadges { get; } = new List<FishBadge>();

		public ClaimableRewardModel BossReward { get; private set; }

		public FailureFinishFishingInfo FailureFishInfo { get; private set; }

		public void RegisterOnChangeListener(Action listener) => changed.Add(listener);

		public void UnregisterOnChangeListener(Action listener) => changed.Remove(listener);

		public void RegisterOnStatusChangeListener(Action<MinigameStatus> listener) => statusChanged.Add(listener);

		public void UnregisterOnStatusChangeListener(Action<MinigameStatus> listener) => statusChanged.Remove(listener);

		/// <summary>Moves to the status; pulling in or an instant catch wins, pulling out loses, a cancel gives up. Nothing follows FINISHED.</summary>
		public void Update(MinigameStatus status)
		{
			if (Status == status || Status == MinigameStatus.FINISHED)
				return;
			if (status == MinigameStatus.PULL_IN || status == MinigameStatus.INSTANT_FISHING)
				MinigameResult = FinishFishingRequest.FishingResult.SUCCESS;
			else if (status == MinigameStatus.PULL_OUT)
				MinigameResult = FinishFishingRequest.FishingResult.FAILURE;
			else if (status == MinigameStatus.CANCELED)
				MinigameResult = FinishFishingRequest.FishingResult.CANCELED;
			Status = status;
			statusChanged.Invoke(status);
			changed.Invoke();
		}

		public void Setup(StartFishingReply reply)
		{
			Fish = LiveContent.GetFish(reply.id);
			FishWeight = reply.weight;
			FishMaxHP = FishHP = reply.fishHP;
			damage = reply.damage;
			firstStrikeDamage = reply.firstStrikeDamage;
			lineBreakDuration = reply.lineBreakDuration;
			InstantFishing = reply.instantFishing;
			CriticalStrike = reply.criticalStrike;
			IsWarningTutorial = reply.tutorial == StartFishingReply.TutorialType.WARNING;
			aggressions.AddRange(reply.fishAggressions.OrderBy(a => a.time));
			changed.Invoke();
		}

		/// <summary>The fish bites: a critical strike catches it at once, an instant catch pulls it in, any other waits for the first reel.</summary>
		public void Bite()
		{
			if (CriticalStrike)
			{
				FishHP = 0f;
				MinigameResult = FinishFishingRequest.FishingResult.SUCCESS;
				Update(MinigameStatus.FINISHED);
			}
			else
			{
				Update(InstantFishing ? MinigameStatus.INSTANT_FISHING : MinigameStatus.WAIT_FOR_ACTION);
			}
		}

		/// <summary>
		/// Advances the catch. The first reel strikes the fish and starts the fight. In the fight the
		/// tension follows the reel plus the fish's current force; once a second the fish is hit unless
		/// the line is slack, a hit in the safe band raising the combo that multiplies the damage and
		/// any warning resetting it. No HP left pulls the fish in; full tension for the break duration
		/// breaks the line.
		/// </summary>
		public void Tick(float deltaTime)
		{
			if (Status == MinigameStatus.WAIT_FOR_ACTION)
			{
				if (Reel > 0f)
				{
					Hit(firstStrikeDamage, true);
					Update(FishHP > 0f ? MinigameStatus.FIGHT : MinigameStatus.PULL_IN);
				}
				return;
			}
			fightTime += deltaTime;
			force = aggressions.LastOrDefault(a => a.time <= fightTime)?.force ?? 0f;
			float target = Math.Clamp(Reel + force * FORCE_EFFECT, 0f, 1f);
			LineTension = LineTension < target ? Math.Min(target, LineTension + TENSION_SPEED * deltaTime) : Math.Max(target, LineTension - TENSION_SPEED * deltaTime);
			var tensionState = LineTensionState;
			if (tensionState != null)
				combo = 0;
			fullTensionTime = LineTension >= 1f ? fullTensionTime + deltaTime : 0f;
			hitTime += deltaTime;
			if (hitTime >= HIT_INTERVAL && tensionState != TensionState.WARNING_TOO_LOW)
			{
				hitTime = 0f;
				if (tensionState == null)
					RecordCombo = Math.Max(RecordCombo, ++combo);
				Hit(damage * ComboMultiplier, false);
			}
			if (FishHP <= 0f)
				Update(MinigameStatus.PULL_IN);
			else if (fullTensionTime >= lineBreakDuration)
				Update(MinigameStatus.PULL_OUT);
			else
				changed.Invoke();
		}

		public void AfterDamageTaken()
		{
			ShouldTakeDamage = false;
		}

		public void ApplyFinishReply(FinishFishingReply reply, ClaimableRewardModel bossReward)
		{
			var info = reply.successInfo;
			IsSuccess = info != null;
			FailureFishInfo = reply.failureInfo;
			if (IsSuccess)
			{
				FishSizeCategoryId = info.fishSizeId;
				BasePoints = info.basePoints;
				BonusComboPoints = info.bonusComboPoints;
				SoftCurrencyReward = info.scReward;
				FishBadges.AddRange(info.badges.Select(b => (FishBadge)b));
				BossReward = bossReward;
				success?.Invoke();
			}
			OnFinishReply.Invoke();
		}

		private void Hit(float amount, bool firstStrike)
		{
			FishHP = Math.Max(0f, FishHP - amount);
			TakenDamage = amount;
			TakeFirstStrikeDamage = firstStrike;
			ShouldTakeDamage = true;
		}
	}
}
