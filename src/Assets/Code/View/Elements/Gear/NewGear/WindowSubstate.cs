using Assets.Code.Gui;
using Assets.Code.StateMachines;
using Assets.Code.View.Elements.Mainscreen.Gear;
using Assets.Code.View.Windows;
using UnityEngine;

namespace Assets.Code.View.Elements.Gear.NewGear
{
	/// <summary>A substate whose panel is set up with a model converted from the substate's model.</summary>
	public abstract class WindowSubstate<TPanel, TModel, TPanelModel> : Substate where TPanel : MonoBehaviour, ISetupable<TPanelModel>
	{
		protected TPanel panel;
		protected TModel substateModel;

		public void Init<TState, TWindow>(TPanel panel, BaseWindowState<TState, TWindow> parent)
			where TState : BaseWindowState<TState, TWindow>
			where TWindow : Window
		{
			this.panel = panel;
			Attach(parent);
		}

		public void Setup(TModel model)
		{
			substateModel = model;
			panel.Setup(ConvertModel(model));
		}

		protected abstract TPanelModel ConvertModel(TModel model);

		/// <summary>The parent's window, this panel shown in it, shows again what states opened above may have changed.</summary>
		internal override void OnResumeSubstate()
		{
			base.OnResumeSubstate();
			if (substateModel != null && panel.gameObject.activeSelf)
				SetupWindow();
		}
	}
}
