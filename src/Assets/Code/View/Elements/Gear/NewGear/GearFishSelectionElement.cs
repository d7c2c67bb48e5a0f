/*
 * Displays a lure's translated name and its rod's name, which is blank when there is no rod. It
 * raises clicked with itself so that the listener reads Model.
 */
using System;
using Assets.Code.Gui;
using Assets.Code.View.Windows;
using Dallato;
using UnityEngine;

namespace Assets.Code.View.Elements.Gear.NewGear
{
	/// <summary>A lure to fish with and the rod it is assigned to.</summary>
	public class GearFishSelectionElement : MonoBehaviour, ISetupable<GearFishSelectionElementModel>
	{
		public event Action<GearFishSelectionElement> clicked;

		[SerializeField] private TextContent lureName;
		[SerializeField] private TextContent rodName;
		[SerializeField] private Button button;

		public GearFishSelectionElementModel Model { get; private set; }

		private void Awake()
		{
			// Passing the element rather than a model lets the listener get whatever the latest
			// Setup stored.
			button.clicked += b => clicked?.Invoke(this);
		}

		public void Setup(GearFishSelectionElementModel model)
		{
			Model = model;
			lureName.Text = model.lureModel.Content.TranslationId.GetLockit();
			rodName.Text = model.rodModel == null ? "" : model.rodModel.Name;
		}
	}
}
