/*
 * Runs the main screen of the game as a layer between its child widgets and outside controllers.
 * Awake hooks each widget's click or action event to one of the public OrderedDelegate fields, so
 * code outside subscribes to those fields rather than to the widgets. The Setup methods pass
 * models down to the matching widgets, and the Show, Animate and Close methods trigger visual
 * changes on them. Subclasses must supply SetupOfferPack.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using Assets.Code.Gui.TemplatedInjectors;
using Assets.Code.Model;
using Assets.Code.Model.Championship;
using Assets.Code.Model.Events;
using Assets.Code.Model.Player;
using Assets.Code.Model.Proto.Content;
using Assets.Code.Utils;
using Assets.Code.View.Elements;
using Assets.Code.View.Elements.Mainscreen;
using Assets.Code.View.Elements.Mainscreen.Events;
using Assets.Code.View.Elements.Mainscreen.Events.ShortEvents;
using Assets.Code.View.Elements.Mainscreen.Mainscreen;
using Dallato;
using UnityEngine;
using StoryQuestsElement = Assets.Code.View.Elements.Mainscreen.Mainscreen.StoryQuestsElement;

namespace Assets.Code.View.Windows
{	public abstract class BaseMainscreenWindow : Gui.Window
	{		[SerializeField]
		private Gui.Button startFishingButton;		[SerializeField]
		private Gui.Button duelButton;		[SerializeField]
		private Gui.Button howToPlayButton;		[SerializeField]
		private ShopButton shopButton;		[SerializeField]
		private EquipmentButton equipmentButton;		[SerializeField]
		private CardAlbumButton cardAlbumButton;		[SerializeField]
		private TooltipElement duelLockedTooltip;		[SerializeField]
		private TimeHintBubble lureHint;		[SerializeField]
		private ClanWindowButton clanButton;		[SerializeField]
		private ShortEventButton eventButton;		[SerializeField]
		private FreeBoosterElement freeReward;		[SerializeField]
		private DuelBoosterElement duelBooster;		[SerializeField]
		private TimeBoosterElement[] timedBoosters;		[SerializeField]
		private DuelBuffSlotElement[] buffs;		[SerializeField]
		protected PackLayout buffPackLayout;		[SerializeField]
		private EventSimpleElementPanel shortEventPanel;		[SerializeField]
		private StoryQuestsElement questElement;		[SerializeField]
		private MainscreenWindowShowBoosterTween boosterShowTween;		[SerializeField]
		private Gui.Button forceFinishQuestButton;		[SerializeField]
		private ProfileElement profileElement;		[SerializeField]
		private ChampionshipButton championshipButton;		[SerializeField]
		private ChallengeMainscreenButton challengeButton;

		/// <summary>
		/// Every slot in timedBoosters and buffs gets the same three subscriptions, so slots added
		/// to those arrays in the inspector are wired with no code change. The delegate fields are
		/// built by their initializers before Awake runs, so each subscription here refers to an
		/// existing instance.
		/// </summary>
		protected override void Awake()
		{
			base.Awake();
			duelButton.clicked += startDuel;
			startFishingButton.clicked += startFishing;
			howToPlayButton.clicked += openHowToPlay;
			shopButton.clicked += openShop;
			equipmentButton.clicked += openEquipment;
			cardAlbumButton.clicked += openCardAlbum;
			clanButton.clicked += openClanWindow;
			eventButton.clicked += openEventWindow;

			freeReward.clicked += claimFreeReward;
			duelBooster.clicked += claimDuelBooster;

			foreach (var booster in timedBoosters)
			{
				booster.startOpen += timedBoosterStartOpen;
				booster.instantOpen += timedBoosterInstantOpen;
				booster.claimOpen += timedBoosterClaimClicked;
			}

			foreach (var buff in buffs)
			{
				buff.buffBought += buyBuff;
				buff.buffEquipped += equipBuff;
				buff.buffUnequipped += unequipBuff;
			}

			// forceFinishQuest is reached from two places, the quest element and
			// forceFinishQuestButton, so subscribers cannot tell which one fired.
			questElement.forceFinish += forceFinishQuest;
			questElement.fishTapped += OnFishTapped;

			shortEventPanel.clicked += showEvent;
			// openEventWindow is likewise raised both by the event button and by the panel's
			// more-events link.
			shortEventPanel.moreEventClicked += openEventWindow;
			forceFinishQuestButton.clicked += forceFinishQuest;
			profileElement.clicked += openProfileWindow;
			championshipButton.clicked += openChampionshipsWindow;
			challengeButton.clicked += openChallengeWindow;
		}

		/// <summary>
		/// Virtual so a subclass can extend how the challenge status is shown. The base version
		/// only forwards it to the button.
		/// </summary>
		public virtual void SetupChallenge(ChallengeStatusModel status)
		{
			challengeButton.Setup(status);
		}

		public void SetupShopButton(
				string state,
				AssetBundleEntryProto iconBundle,
				LocalShopOffersModel model)
		{
			shopButton.Setup(state, iconBundle, model);
		}

		public void SetupFreeReward(FreeRewardModel freeRewardModel)
		{
			freeReward.Setup(freeRewardModel);
		}

		public void SetupDuelBooster(DuelBoosterInfoModel duelBoosterModelInfo)
		{
			duelBooster.Setup(duelBoosterModelInfo);
		}

		public void SetupBuffs(IEnumerable<BuffModel> buffModels, EquipmentModel equipment)
		{
			// The helper pairs buff slots with buff models and calls the lambda for each pair,
			// using buffPackLayout for placement. Every slot receives the same equipment, so each
			// can show its own equipped state.
			Helper.SetupElementsWithModelsNoSetupable(buffs, buffModels, (DuelBuffSlotElement b, BuffModel m) =>
			{
				b.Setup(m, equipment);
			}, buffPackLayout);
		}

		public void SetupClanUnreadWallMessageIndicator(AmountNotification model)
		{
			clanButton.Setup(model);
		}

		public void SetupEquipment(EquipmentModel equipment)
		{
			equipmentButton.Setup(equipment);
		}

		public void SetupGearIndicator(IEnumerable<ExtendedGearModel> extendedGears, ICollection<RodModel> rods)
		{
			equipmentButton.SetupGearIndicator(extendedGears, rods);
		}

		public void SetupLureNotification(GameObjectModel fuseableLureCountModel)
		{
			cardAlbumButton.SetupNotification(fuseableLureCountModel);
		}

		public void SetupShopNewItemsIndicator(ShopNewItemsModel model)
		{
			shopButton.SetupNotification(model);
		}

		public void SetupPlayer(PlayerModel playerModel)
		{
			profileElement.Setup(playerModel);
		}

		public void SetupProfileNotification(AmountNotificationCounter amountCounter)
		{
			profileElement.SetupNotification(amountCounter);
		}

		public void SetupChampionshipNotification(ChampionshipProgressModel championshipProgress)
		{
			championshipButton.Setup(championshipProgress);
		}

		public void SetupFishery(FisheryModel fisheryModel)
		{
			questElement.Setup(fisheryModel);
		}

		public void SetupLure(LureModel lureModel)
		{
			cardAlbumButton.Setup(lureModel);
			// ReloadModel runs right after Setup so the album button refreshes from the lure it
			// was just given.
			cardAlbumButton.ReloadModel();
			// Fishing can only be started while the lure's limit reports it as usable.
			startFishingButton.SetEnabled(lureModel.Limit.Usable);
		}

		public void SetupTimedBoosters(TimedBoosterInfoModel model)
		{
			// Only one booster may open at a time. While any booster is opening, no slot shows the
			// awaiting state. For example, with boosters [opening, startable, startable] every
			// slot gets false. With [idle, startable, not startable] only slot 1 gets true.
			var anyDuringOpen = model.Boosters.Any(b => b.IsDuringOpen);

			// Boosters are matched to slots by position, so model.Boosters needs at least as many
			// entries as timedBoosters or the index throws.
			for (var i = 0; i < timedBoosters.Length; i++)
			{
				timedBoosters[i].Setup(model.Boosters[i]);
				timedBoosters[i].SetupAwaiting(
					(!anyDuringOpen) && model.Boosters[i].CanBeStarted);
			}
		}

		public abstract void SetupOfferPack(OfferPackModel model);

		public void SetupEvents(List<EventModel> model)
		{
			// The panel gets the full list plus its leading entries, capped at three. The button
			// shows how many events are left over. For example, 5 events with 3 leading ones puts
			// 2 on the button.
			var firstEvents = ListHelper.GetFirstElements(model, 3);
			shortEventPanel.Setup(model, firstEvents);
			eventButton.SetupMoreEvents(model.Count - firstEvents.Count);
		}

		/// <summary>
		/// The fields below are what outside controllers subscribe to. Each one that Awake wires
		/// fires when its matching widget raises its event.
		/// </summary>
		public OrderedDelegate startFishing = new OrderedDelegate();

		public OrderedDelegate startDuel = new OrderedDelegate();

		public OrderedDelegate openHowToPlay = new OrderedDelegate();

		public OrderedDelegate openShop = new OrderedDelegate();

		public OrderedDelegate openEquipment = new OrderedDelegate();

		public OrderedDelegate openCardAlbum = new OrderedDelegate();

		public OrderedDelegate openClanWindow = new OrderedDelegate();

		public OrderedDelegate openEventWindow = new OrderedDelegate();

		public OrderedDelegate openChallengeWindow = new OrderedDelegate();

		public OrderedDelegate openProfileWindow = new OrderedDelegate();

		public OrderedDelegate openChampionshipsWindow = new OrderedDelegate();

		public OrderedDelegate openRankingWindow = new OrderedDelegate();

		public OrderedDelegate<OfferPackModel> showOfferPack = new OrderedDelegate<OfferPackModel>();

		public OrderedDelegate<EventModel> showEvent = new OrderedDelegate<EventModel>();

		public OrderedDelegate claimFreeReward = new OrderedDelegate();

		public OrderedDelegate claimDuelBooster = new OrderedDelegate();

		public OrderedDelegate<TimedBoosterModel> timedBoosterStartOpen = new OrderedDelegate<TimedBoosterModel>();

		public OrderedDelegate<TimedBoosterModel> timedBoosterInstantOpen = new OrderedDelegate<TimedBoosterModel>();

		public OrderedDelegate<TimedBoosterModel> timedBoosterClaimClicked = new OrderedDelegate<TimedBoosterModel>();

		public OrderedDelegate<BuffModel> buyBuff = new OrderedDelegate<BuffModel>();

		public OrderedDelegate<BuffModel> equipBuff = new OrderedDelegate<BuffModel>();

		public OrderedDelegate<BuffModel> unequipBuff = new OrderedDelegate<BuffModel>();

		public OrderedDelegate forceFinishQuest = new OrderedDelegate();

		public void ShowDuelLockedTooltip()
		{
			duelLockedTooltip.Show();
		}

		public void SetCardAlbumHintVisible(bool visible)
		{
			lureHint.SetVisible(visible);
		}

		public void CloseInfoTooltip(TimedBoosterModel model)
		{
			// First throws InvalidOperationException if no slot holds this model, so the model
			// must be one that was passed to SetupTimedBoosters.
			timedBoosters.First(i => i.Model == model).CloseInfoTooltip();
		}

		public void SetHowToPlayButtonVisible(bool visible)
		{
			// Turns the whole button object on or off rather than just disabling its input.
			howToPlayButton.gameObject.SetActive(visible);
		}

		public void AnimateDuelBoosterProgressBar()
		{
			duelBooster.AnimateProgressBar();
		}

		public void AnimateBoosterArrived(TimedBoosterModel model)
		{
			// The tween picks its target slot by the model's Index, which must lie inside the
			// timedBoosters range.
			boosterShowTween.Animate(timedBoosters[model.Index]);
		}

		public void NotifyChallengeButtonAnimationAllowed()
		{
			// The button decides for itself whether a better score needs animating. This call only
			// signals that it may.
			challengeButton.AnimateBetterScoreIfNeeded();
		}

		public void ShowEventNotification(Action onFinish)
		{
			// The notifications start after a 0.1 second timer delay rather than at once. onFinish
			// may be null and runs after both notifications have been triggered.
			Utils.Timer.AddTask(() =>
			{
				eventButton.ShowNotification();
				shortEventPanel.ShowNotification();
				onFinish?.Invoke();
			}, 0.1f, false);
		}
	}
}
