using System.Collections.Generic;
using Assets.Code.Model.Content.Fish;
using Assets.Code.Model.Player;
using Assets.Code.StateMachines;

namespace Assets.Code.View.Windows
{
	/// <summary>The card album: the fishery's fish and the player's lures for them; choosing an owned lure equips it.</summary>
	public class CardAlbumWindowState : WindowState<CardAlbumWindowState, CardAlbumWindow, CardAlbumWindowState.Model>
	{
		public class Model
		{
			public IEnumerable<LureModel> Lures;
			public IEnumerable<FishContentModel> VisibleFish;
			/// <summary>The lure shown first; null for none.</summary>
			public LureModel InitialLure;
		}

		/// <summary>Opens the album over the current state, on the player's lures and the current fishery's fish.</summary>
		public static void OpenCardAlbum(LureModel initialLure = null)
		{
			var game = Game.Instance;
			game.GameStateMachine.AddState<CardAlbumWindowState>().Setup(new Model
			{
				Lures = game.PlayerManager.Player.Backpack.Lures,
				VisibleFish = game.FisheryManager.VisibleFish,
				InitialLure = initialLure,
			});
		}

		protected override void CreateDispatcher()
		{
			base.CreateDispatcher();
			Dispatcher.RegisterEvent<LureModel>(window.lureSelected, lure => Game.EquipmentManager.EquipLure(lure, SetupWindow));
		}
	}
}
