/*
 * Drives the wait-for-bite screen. Setup writes the lure, the active buff ids, the championship
 * mark, the tutorial and the duel chat. The sonar, its release button, the boss mark and the
 * critical strike are hidden in Awake. They are turned on later by ShowSonarReleaseButton, the
 * release click, SetupBossFight and ShowCriticalStrike. Both cancel buttons close the window after
 * their own action.
 */
using System.Collections.Generic;
using System.Linq;
using Assets.Code.Gui;
using Assets.Code.Model;
using Assets.Code.Model.Content;
using Assets.Code.Model.Duels;
using Assets.Code.View.Elements;
using Dallato;
using UnityEngine;

namespace Assets.Code.View.Windows
{
	/// <summary>
	/// The cast and the wait for a bite: the lure and buffs fished with, the sonar release once the
	/// rod is in the water, the sonar with the catch's points range, the boss and critical strike
	/// marks, and the duel chat. Cancelling gives up the catch and closes the window.
	/// </summary>
	public class MinigameWaitForCatchWindow : Window, ISetupable<MinigameWaitForCatchWindow.Model>
	{
		public class Model
		{
			public IEnumerable<BuffModel> AllBuffs;
			public List<BuffModel> ActiveBuffs;
			public EquipmentModel Equipment;
			public DuelModel Duel;
			public bool IsInTutorial;
			public List<string> ChampionshipFishes;
			public bool UseStaticEffectPanel;
		}

		[SerializeField] private LockitTextContent lure;
		[SerializeField] private TextContent effects;
		[SerializeField] private GameObject staticEffects;
		[SerializeField] private GameObject championshipFish;
		[SerializeField] private GameObject tutorial;
		[SerializeField] private Button sonarReleaseButton;
		[SerializeField] private GameObject sonar;
		[SerializeField] private TextContent sonarPoints;
		[SerializeField] private LockitTextContent sonarLure;
		[SerializeField] private Button sonarCancelButton;
		[SerializeField] private GameObject bossFight;
		[SerializeField] private GameObject criticalStrike;
		[SerializeField] private DuelChatPanel chat;
		[SerializeField] private Button cancelButton;
		private SonarModel sonarModel;

		public readonly OrderedDelegate<DuelChatItemContentModel> chatItemClicked = new OrderedDelegate<DuelChatItemContentModel>();

		public readonly OrderedDelegate cancelButtonClicked = new OrderedDelegate();

		protected override void Awake()
		{
			base.Awake();
			sonarReleaseButton.gameObject.SetActive(false);
			sonar.SetActive(false);
			bossFight.SetActive(false);
			criticalStrike.SetActive(false);
			// Shows the sonar only if SetupSonar has set a model that is active; otherwise the
			// click hides it.
			sonarReleaseButton.clicked += button => sonar.SetActive(sonarModel != null && sonarModel.IsActive);
			sonarCancelButton.clicked += button =>
			{
				// SetupSonar must have run before this button can be clicked, because sonarModel
				// is used here without a null check.
				sonarModel.OnCancel();
				OnCloseButtonClicked();
			};
			cancelButton.clicked += button =>
			{
				// Listeners are notified before the window closes.
				cancelButtonClicked.Invoke();
				OnCloseButtonClicked();
			};
			chat.itemClicked += chatItemClicked.Invoke;
		}

		public void Setup(Model model)
		{
			var lureModel = model.Equipment.LureModel;
			lure.Text = lureModel.Content.TranslationId;
			// Buff ids are joined with commas, e.g. two buffs give "a, b"; an empty list gives an
			// empty string.
			effects.Text = string.Join(", ", model.ActiveBuffs.Select(b => b.Id));
			staticEffects.SetActive(model.UseStaticEffectPanel);
			// Marked only when the lure has a fish, a championship list exists and that list holds
			// the fish's id.
			championshipFish.SetActive(lureModel.Fish != null && model.ChampionshipFishes != null && model.ChampionshipFishes.Contains(lureModel.Fish.Id));
			tutorial.SetActive(model.IsInTutorial);
			chat.Setup(model.Duel);
		}

		public void ShowSonarReleaseButton()
		{
			sonarReleaseButton.gameObject.SetActive(true);
		}

		public void HideSonar()
		{
			sonarReleaseButton.gameObject.SetActive(false);
			sonar.SetActive(false);
		}

		public void SetupSonar(SonarModel model)
		{
			sonarModel = model;
			// For example, 100 and 250 show "100 - 250".
			sonarPoints.Text = model.MinPoints + " - " + model.MaxPoints;
			// A sonar with no lure leaves this text null.
			sonarLure.Text = model.Lure?.Content.TranslationId;
		}

		public void SetupBossFight(bool isBoss)
		{
			bossFight.SetActive(isBoss);
		}

		public void ShowCriticalStrike()
		{
			criticalStrike.SetActive(true);
		}

		public void SetActiveChat(bool active)
		{
			chat.SetActive(active);
		}
	}
}
