using System;
using Assets.Code.StateMachines;
using Assets.Code.View.Injectors;
using UnityEngine;

namespace Assets.Code.View.Windows
{
	/// <summary>Shows the rewards of a finished event and claims them when the player claims or closes the window; then closes.</summary>
	public abstract class EventClaimRewardWindowState<TWindow, TModel, TElement, TInjector> : WindowState<EventClaimRewardWindowState<TWindow, TModel, TElement, TInjector>, TWindow, TModel>
		where TWindow : EventClaimRewardWindow<TModel, TElement, TInjector>
		where TElement : MonoBehaviour, ISetupable<TModel>
		where TInjector : TemplatedInjector<TElement>
	{
		private bool claiming;

		protected abstract void ClaimReward(TModel model, Action onFinish);

		protected override void CreateDispatcher()
		{
			base.CreateDispatcher();
			Dispatcher.RegisterEvent(window.claimClicked, Claim);
		}

		protected override void OnCloseButtonClicked()
		{
			Claim();
		}

		private void Claim()
		{
			if (claiming)
				return;
			claiming = true;
			window.SetClaiming();
			ClaimReward(stateModel, GoBackToPreviousState);
		}
	}
}
