using System;
using Assets.Code.Gui;
using Assets.Code.Model;
using Assets.Code.Model.ClaimableRewards;
using Assets.Code.Model.Content.Fish;
using Assets.Code.Model.Player;
using Assets.Code.Model.Proto;
using Assets.Code.StateMachines.CoreStateMachine;
using Assets.Code.StateMachines.GameStateMachine;
using Assets.Code.View.Windows;

namespace Assets.Code.StateMachines
{
	/// <summary>
	/// A state shown in a window: the window opens with the state and closes with it. Closing the
	/// window (its close button, the back button, the device back key) goes back to the previous state.
	/// </summary>
	public abstract class BaseWindowState<TState, TWindow> : GameState
		where TState : BaseWindowState<TState, TWindow>
		where TWindow : Window
	{
		protected TWindow window;
		private Action<object> resultListeners;
		private object result;
		private bool hasResult;
		private bool closing;

		public event Action stateClosed;

		public TWindow Window => window;

		protected virtual bool CloseOnNativeBackButtonClicked => true;

		internal override bool IsPopup => window != null && window.Layer == WindowLayer.POPUP;

		protected override void OnCreateState()
		{
			base.OnCreateState();
			window = Game.WindowManager.OpenWindow<TWindow>();
			window.closeClicked += OnCloseButtonClicked;
			window.backClicked += OnBackButtonClicked;
			window.fishTapped += OnFishTaped;
		}

		protected override void OnDestroyState()
		{
			base.OnDestroyState();
			window.closeClicked -= OnCloseButtonClicked;
			window.backClicked -= OnBackButtonClicked;
			window.fishTapped -= OnFishTaped;
			Game.WindowManager.CloseWindow(window);
			OnWindowDestroyed();
		}

		public void SetupWindow()
		{
			if (!IsActive)
				return;
			SetupWindowImplementation();
			OnWindowSetup();
		}

		protected virtual void SetupWindowImplementation()
		{
		}

		protected virtual void OnWindowSetup()
		{
		}

		protected virtual void OnWindowDestroyed()
		{
		}

		public override void OnNativeBackButtonClicked()
		{
			if (CloseOnNativeBackButtonClicked)
				OnBackButtonClicked();
		}

		protected virtual void OnBackButtonClicked()
		{
			GoBackToPreviousState();
		}

		protected virtual void OnCloseButtonClicked()
		{
			GoBackToPreviousState();
		}

		protected virtual void BeforeClose()
		{
		}

		/// <summary>Closes the state once: BeforeClose, stateClosed, the result to its listeners, then the state leaves.</summary>
		protected override void GoBackToPreviousState()
		{
			if (closing || !IsActive)
				return;
			closing = true;
			BeforeClose();
			stateClosed?.Invoke();
			if (hasResult)
				resultListeners?.Invoke(result);
			base.GoBackToPreviousState();
		}

		/// <summary>Opens a state asked for from a window's shortcuts (status bar, fish, profile): above this one by default.</summary>
		protected virtual S ChangeStateFromStatusBarAction<S>() where S : GameState, new()
		{
			return ChangeState<S>();
		}

		protected virtual void GoToInAppPurchaseCategory(ShopEnterModel enterModel)
		{
			ChangeStateFromStatusBarAction<ShopWindowState>().ShowCategory(ShopItemType.IN_APP_PURCHASE).SetupEnterModel(enterModel);
		}

		protected virtual void GoToScInAppPurchaseCategory(ShopEnterModel enterModel)
		{
			ChangeStateFromStatusBarAction<ShopWindowState>().ShowCategory(ShopItemType.SOFT_CURRENCY).SetupEnterModel(enterModel);
		}

		/// <summary>A tapped fish opens the card album at the player's lure for it.</summary>
		protected virtual void OnFishTaped(FishContentModel model)
		{
			var lure = model.Lure == null ? null : Game.PlayerManager.Player.Backpack.GetLure(model.Lure.Id);
			ShowFishInfoState(new CardAlbumWindowState.Model
			{
				Lures = Game.PlayerManager.Player.Backpack.Lures,
				VisibleFish = Game.FisheryManager.VisibleFish,
				InitialLure = lure,
			});
		}

		protected virtual void ShowFishInfoState(CardAlbumWindowState.Model model)
		{
			ChangeStateFromStatusBarAction<CardAlbumWindowState>().Setup(model);
		}

		protected void OnShowPlayerProfile()
		{
			ChangeStateFromStatusBarAction<MyProfileState>();
		}

		protected void OnShowChampionship()
		{
			ChangeStateFromStatusBarAction<ChampionshipWindowState>();
		}

		/// <summary>The world ranking of the biggest fish of the current fishery.</summary>
		protected void OnShowBiggestFishRanking()
		{
			var fish = System.Linq.Enumerable.LastOrDefault(Game.FisheryManager.VisibleFish);
			if (fish != null)
				ChangeStateFromStatusBarAction<FishDetailedRankWindowState>().Setup(fish.Id);
		}

		/// <summary>The profile of a player: the player's own, or another's as the server tells it.</summary>
		protected void OnOpenPlayerProfile(string playerId)
		{
			if (playerId == Game.PlayerManager.Player.Profile.Id)
			{
				OnShowPlayerProfile();
				return;
			}
			Game.ConnectionManager.SendDataAndRegister<PlayerProfileRequest, PlayerProfileReply>(new PlayerProfileRequest { playerId = playerId }, reply =>
			{
				var player = new PlayerModel();
				player.Setup(reply.playerInfo);
				ChangeStateFromStatusBarAction<ProfileState>().Setup(new ProfileState.Model { PlayerModel = player });
			});
		}

		public TState RegisterForResult<T>(Action<T> listener)
		{
			resultListeners += value => listener((T)value);
			return (TState)this;
		}

		protected void SetResultAndRemain(object value)
		{
			result = value;
			hasResult = true;
		}

		protected void SetResult(object value)
		{
			SetResultAndRemain(value);
			GoBackToPreviousState();
		}
	}
}
