/*
 * Shows a catch's result and times a fixed-length animation. Setup writes the fish, weight,
 * category, badges, points and reward, plays the caught animation and starts the Animate
 * coroutine. Animate raises animationFinished after three seconds, or at once after SpeedUp. The
 * other public methods adjust the lure, screenshot and ad parts afterwards, and the button events
 * only forward clicks.
 */
using System;
using System.Collections;
using System.Linq;
using Assets.Code.Controllers.Animations;
using Assets.Code.Gui;
using Assets.Code.Gui.StateSwitches;
using Assets.Code.Model.Content;
using Assets.Code.Model.Content.Setting;
using Assets.Code.Model.Minigame;
using Assets.Code.Model.Player;
using Dallato;
using UnityEngine;

namespace Assets.Code.View.Windows
{
	/// <summary>
	/// The catch: the fish, its weight and size category, its badges, the points and soft currency
	/// won, and the lure used. The result is counted up by an animation that reports its end; a tap
	/// on the blende or a speed-up shortens it.
	/// </summary>
	public class MinigameOutcomeWindow : Window, ISetupable<MinigameModel, SettingsContentModel, FishAnimationController, FishSizeCategoryContentModel>
	{
		private const float ANIMATION_TIME = 3f;

		[SerializeField] private LockitTextContent fish;
		[SerializeField] private TextContent weight;
		[SerializeField] private LockitTextContent sizeCategory;
		[SerializeField] private TextContent stars;
		[SerializeField] private TextContent badges;
		[SerializeField] private GameObject boss;
		[SerializeField] private TextContent points;
		[SerializeField] private TextContent softCurrency;
		[SerializeField] private LockitTextContent lure;
		[SerializeField] private Button blendeButton;
		[SerializeField] private Button screenshotButton;
		[SerializeField] private ToggleStateSwitch screenshotOverlay;
		[SerializeField] protected Button adButton;
		[SerializeField] private GameObject adReward;
		[SerializeField] protected Button biggestFishButton;
		[SerializeField] private Button howToGetBiggerFishButton;
		[SerializeField] private Button closeButton;
		/// <summary>
		/// Set by SpeedUp and never cleared, so once it is set, any later Setup on this window
		/// raises animationFinished inside the StartCoroutine call itself.
		/// </summary>
		private bool spedUp;

		public event Action blendeClicked;

		public event Action animationFinished;

		public event Action watchAd;

		public event Action showBiggestFish;

		public event Action howToGetBiggerFishClicked;

		/// <summary>
		/// Hands out the screenshot button's own delegate, so subscribers attach directly to its
		/// clicks.
		/// </summary>
		public OrderedDelegate<Button> takeScreenshot => screenshotButton.clicked;

		protected override void Awake()
		{
			base.Awake();
			blendeButton.clicked += button => blendeClicked?.Invoke();
			adButton.clicked += button => watchAd?.Invoke();
			biggestFishButton.clicked += button => showBiggestFish?.Invoke();
			howToGetBiggerFishButton.clicked += button => howToGetBiggerFishClicked?.Invoke();
			closeButton.clicked += button => OnCloseButtonClicked();
			// Hidden until AnimateAd shows it.
			adReward.SetActive(false);
		}

		public void Setup(MinigameModel minigame, SettingsContentModel settings, FishAnimationController fishAnimation, FishSizeCategoryContentModel category)
		{
			fish.Text = minigame.Fish.TranslationId;
			// Two decimals, e.g. 3.456 becomes "3.46".
			weight.Text = minigame.FishWeight.ToString("0.00");
			sizeCategory.Text = category.TranslationId;
			stars.Text = category.StarsCount.ToString();
			badges.Text = string.Join(", ", minigame.FishBadges.Select(b => b.ToString()));
			boss.SetActive(minigame.Fish.IsBoss);
			// Base points and combo bonus points are summed, e.g. 120 and 30 show "150".
			points.Text = (minigame.BasePoints + minigame.BonusComboPoints).ToString();
			softCurrency.Text = minigame.SoftCurrencyReward.ToString();
			fishAnimation.Play("caught");
			StartCoroutine(Animate());
		}

		private IEnumerator Animate()
		{
			// Adds each frame's deltaTime until three seconds pass or SpeedUp is called. A tap on
			// the blende only raises blendeClicked and does not end this loop by itself.
			for (float time = 0f; time < ANIMATION_TIME && !spedUp; time += Time.deltaTime)
				yield return null;
			// Raised once per Animate run, whichever way the loop ended.
			animationFinished?.Invoke();
		}

		public void SetupLureWindow(LureModel lureModel, bool screenshotButtonActive)
		{
			lure.Text = lureModel.Content.TranslationId;
			SetScreenshotButtonActive(screenshotButtonActive);
		}

		public void SetScreenshotButtonActive(bool active)
		{
			screenshotButton.gameObject.SetActive(active);
		}

		public void ToggleScreenshotOverlay(ToggleStateSwitch.State state)
		{
			screenshotOverlay.Switch(state);
		}

		public void SpeedUp()
		{
			spedUp = true;
		}

		public void AnimateAd()
		{
			adReward.SetActive(true);
		}

		/// <summary>
		/// Only disables the ad button; adReward keeps its current state.
		/// </summary>
		public void DisableAd()
		{
			adButton.SetEnabled(false);
		}
	}
}
