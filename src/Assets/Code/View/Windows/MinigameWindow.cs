/*
 * Presents the live fishing minigame. Setup stores the gratification messages, combo size, tension
 * centre, duel end time and congratulation text, and sets up the panels. Later calls write
 * tension, combo, HP and damage using those stored values. Update counts down the duel time while
 * its text is shown, and Switch reveals the congratulation on pull-in or instant fishing. Reel
 * presses and releases go out through reelTensionChanged as 1 and 0.
 */
using System;
using System.Collections.Generic;
using Assets.Code.Gui;
using Assets.Code.Model.Content;
using Assets.Code.Model.Duels;
using Assets.Code.Model.Player;
using Assets.Code.Utils;
using Assets.Code.View.Elements;
using Dallato;
using UnityEngine;

namespace Assets.Code.View.Windows
{
	/// <summary>
	/// The live catch: the reel (held to reel in), the line tension with its warnings, the fish's HP
	/// and the hits on it, the combo with its gratification messages, the duel's opponent and time,
	/// and once the fish is pulled in the congratulation and the button to skip to the outcome.
	/// </summary>
	public class MinigameWindow : Window
	{
		[SerializeField] private TextContent status;
		[SerializeField] private Button reelButton;
		[SerializeField] private TextContent tension;
		[SerializeField] private GameObject tensionTooLow;
		[SerializeField] private GameObject tensionTooHigh;
		[SerializeField] private TextContent combo;
		[SerializeField] private GameObject comboActive;
		[SerializeField] private LockitTextContent gratification;
		[SerializeField] private GameObject newComboRecord;
		[SerializeField] private TextContent fishHp;
		[SerializeField] private GameObject fishHpWidget;
		[SerializeField] private TextContent damage;
		[SerializeField] private GameObject firstStrike;
		[SerializeField] private GameObject boss;
		[SerializeField] private GameObject exhausted;
		[SerializeField] private GameObject tutorial;
		[SerializeField] private GameObject criticalStrike;
		[SerializeField] private TextContent sonar;
		[SerializeField] private LockitTextContent congratulation;
		[SerializeField] private TextContent duel;
		[SerializeField] private TextContent duelTime;
		[SerializeField] private DuelChatPanel chat;
		[SerializeField] private Button skipOutcomeButton;
		[SerializeField] private Button cancelButton;
		private List<string> gratificationMessages;
		private string congratulationText;
		private int comboSize;
		private float comboMultiplierCenter;
		private float fishMaxHp;
		private float duelEndTimestamp;
		/// <summary>
		/// Starts at 1 and is not reset by Setup, so on a new window the first rise to x2 shows the
		/// first gratification message.
		/// </summary>
		private int lastComboMultiplier = 1;

		/// <summary>The reel input: 1 while the reel is held, 0 when it is released.</summary>
		public event Action<float> reelTensionChanged;

		public event Action skipOutcomeClicked;

		public event Action<DuelChatItemContentModel> chatItemClicked;

		public event Action cancel;

		protected override void Awake()
		{
			base.Awake();
			reelButton.pressed += button => reelTensionChanged?.Invoke(1f);
			reelButton.released += button => reelTensionChanged?.Invoke(0f);
			skipOutcomeButton.clicked += button => skipOutcomeClicked?.Invoke();
			cancelButton.clicked += button => cancel?.Invoke();
			chat.itemClicked += item => chatItemClicked?.Invoke(item);
			// The skip button stays disabled until EnableOutcomeSkipButton is called.
			skipOutcomeButton.SetEnabled(false);
			// Warnings and marks start hidden; the congratulation appears only through Switch.
			foreach (var effect in new[] { tensionTooLow, tensionTooHigh, comboActive, newComboRecord, firstStrike, exhausted, congratulation.gameObject })
				effect.SetActive(false);
		}

		public void Setup(List<string> gratificationMessages, int comboSize, float comboMultiplierCenter, DuelModel duelModel, float duelEndTimestamp, bool reelTensionPanel, bool isInTutorial, string congratulationText, SonarModel sonarModel, bool criticalStrike)
		{
			this.gratificationMessages = gratificationMessages;
			this.congratulationText = congratulationText;
			this.comboSize = comboSize;
			this.comboMultiplierCenter = comboMultiplierCenter;
			this.duelEndTimestamp = duelEndTimestamp;
			combo.Text = "x1";
			tension.gameObject.SetActive(reelTensionPanel);
			tutorial.SetActive(isInTutorial);
			// Shows the points range only for an active sonar; otherwise the text is empty.
			sonar.Text = sonarModel != null && sonarModel.IsActive ? sonarModel.MinPoints + " - " + sonarModel.MaxPoints : "";
			this.criticalStrike.SetActive(criticalStrike);
			duel.Text = duelModel?.OpponentName ?? "";
			// The timer object's active state also controls whether Update runs the countdown.
			duelTime.gameObject.SetActive(duelModel != null);
			chat.Setup(duelModel);
		}

		private void Update()
		{
			// Whole seconds left, clamped at zero and truncated, e.g. an end time of 125.7 with
			// 100.2 elapsed shows "25".
			if (duelTime.gameObject.activeSelf)
				duelTime.Text = ((int)Math.Max(0f, duelEndTimestamp - Timer.TimeFromStart)).ToString();
		}

		public void SetTutorialFishing(bool warningTutorial)
		{
			// This can only turn the tutorial on, never off.
			tutorial.SetActive(tutorial.activeSelf || warningTutorial);
		}

		public void Switch(MinigameStatus minigameStatus)
		{
			status.Text = minigameStatus.ToString();
			// Both end states show the congratulation text stored by Setup.
			if (minigameStatus == MinigameStatus.PULL_IN || minigameStatus == MinigameStatus.INSTANT_FISHING)
			{
				congratulation.Text = congratulationText;
				congratulation.gameObject.SetActive(true);
			}
		}

		public void SetEffects(bool tooLow, bool tooHigh)
		{
			tensionTooLow.SetActive(tooLow);
			tensionTooHigh.SetActive(tooHigh);
		}

		public void SetLineTension(float lineTension)
		{
			// Both values appear as rounded percents, e.g. tension 0.634 with centre 0.5 shows
			// "63% / 50%".
			tension.Text = Math.Round(lineTension * 100f) + "% / " + Math.Round(comboMultiplierCenter * 100f) + "%";
		}

		/// <summary>Shows the multiplier and the hits towards the next one; each time the multiplier grows the next gratification message shows, the last one repeating.</summary>
		public void SetComboMultiplierState(int multiplier, float progressPercent, float gradientFill, bool isActive)
		{
			// progressPercent is turned into hits, e.g. x3 with 40 percent of a combo size of 10
			// and a fill of 0.25 shows "x3 4/10 25%".
			combo.Text = "x" + multiplier + " " + Math.Round(progressPercent * comboSize / 100f) + "/" + comboSize + " " + Math.Round(gradientFill * 100f) + "%";
			comboActive.SetActive(isActive);
			// Only a rise shows a message. Multiplier 2 picks index 0, and multiplier 5 with three
			// messages is capped to index 2. Setup must have stored the list before any rise
			// arrives.
			if (multiplier > lastComboMultiplier && gratificationMessages.Count > 0)
				gratification.Text = gratificationMessages[Math.Min(multiplier - 2, gratificationMessages.Count - 1)];
			// Stored even when the multiplier drops, so falling back and rising again shows a
			// message again.
			lastComboMultiplier = multiplier;
		}

		public void SetFishMaxHp(float maxHp)
		{
			fishMaxHp = maxHp;
		}

		public void SetFishHpProgressBar(float hp)
		{
			// Both values are rounded up, e.g. 12.2 of 50 shows "13 / 50". Before SetFishMaxHp is
			// called, the maximum reads 0.
			fishHp.Text = Math.Ceiling(hp) + " / " + Math.Ceiling(fishMaxHp);
		}

		/// <summary>Places the HP widget over the fish, as seen from the camera, larger the nearer the fish is.</summary>
		public void SetFishHpWidgetPosition(Vector3 fishWorldPosition, Transform fisheryCamera, float scale)
		{
			var camera = fisheryCamera.position;
			// Only the camera's position is subtracted; its rotation does not enter the offset.
			fishHpWidget.transform.localPosition = new Vector3(fishWorldPosition.x - camera.x, fishWorldPosition.y - camera.y, fishWorldPosition.z - camera.z);
			fishHpWidget.transform.localScale = new Vector3(scale, scale, scale);
		}

		public void TakeDamage(float hp, float takenDamage, bool firstStrikeDamage)
		{
			SetFishHpProgressBar(hp);
			// Rounded up, e.g. 7.3 shows "-8".
			damage.Text = "-" + Math.Ceiling(takenDamage);
			firstStrike.SetActive(firstStrikeDamage);
		}

		public void ShowNewComboRecord()
		{
			newComboRecord.SetActive(true);
		}

		public void SetupBoss(bool isBoss)
		{
			boss.SetActive(isBoss);
		}

		public void HideUpperProgressBar()
		{
			combo.gameObject.SetActive(false);
			comboActive.SetActive(false);
		}

		public void HideReelPanel()
		{
			reelButton.gameObject.SetActive(false);
		}

		public void HideFishHpProgressBar()
		{
			fishHp.gameObject.SetActive(false);
			fishHpWidget.SetActive(false);
		}

		public void EnableOutcomeSkipButton()
		{
			skipOutcomeButton.SetEnabled(true);
		}

		public void ShowExhausted()
		{
			exhausted.SetActive(true);
		}
	}
}
