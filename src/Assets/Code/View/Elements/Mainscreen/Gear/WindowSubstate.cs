using Assets.Code.View.Elements.Gear.NewGear;
using Assets.Code.View.Windows;
using UnityEngine;

namespace Assets.Code.View.Elements.Mainscreen.Gear
{
	/// <summary>A substate whose panel is set up with the substate's model itself.</summary>
	public abstract class WindowSubstate<TPanel, TModel> : WindowSubstate<TPanel, TModel, TModel> where TPanel : MonoBehaviour, ISetupable<TModel>
	{
		protected override TModel ConvertModel(TModel model)
		{
			return model;
		}
	}
}
