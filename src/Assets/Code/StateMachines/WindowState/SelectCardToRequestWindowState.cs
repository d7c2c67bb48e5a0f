using System;
using System.Collections.Generic;
using Assets.Code.Model.Player;
using Assets.Code.View.Windows;

namespace Assets.Code.StateMachines.WindowState
{
	/// <summary>Lets the player pick the lure to ask the clan cards for; closing it picks none.</summary>
	public class SelectCardToRequestWindowState : WindowState<SelectCardToRequestWindowState, SelectCardToRequestWindow, IEnumerable<LureModel>>
	{
		public event Action<LureModel> lureSelected;

		protected override void OnStartState()
		{
			base.OnStartState();
			Setup(Game.PlayerManager.Player.Backpack.Lures);
		}

		protected override void CreateDispatcher()
		{
			base.CreateDispatcher();
			Dispatcher.RegisterEvent<LureModel>(window.lureSelected, lure =>
			{
				GoBackToPreviousState();
				lureSelected?.Invoke(lure);
			});
		}
	}
}
