/*
 * Shows a rod's name and level, raises clicked with itself on a tap, and reports the fixed size
 * HEIGHT.
 */
using System;
using Assets.Code.Gui;
using Assets.Code.Model.Player;
using Assets.Code.Utils;
using Assets.Code.View.Windows;
using Dallato;
using UnityEngine;

namespace Assets.Code.View.Elements.Gear.NewGear
{
	/// <summary>A rod in a list of rods to choose from.</summary>
	public class NewRodSlotElement : MonoBehaviour, ISetupable<RodModel>
	{
		private const float HEIGHT = 1f;

		public event Action<NewRodSlotElement> clicked;

		[SerializeField] private TextContent rodName;
		[SerializeField] private Button button;

		public RodModel Model { get; private set; }

		private void Awake()
		{
			button.clicked += b => clicked?.Invoke(this);
		}

		public void Setup(RodModel model)
		{
			Model = model;
			rodName.Text = model.Name + " " + Lockit.GetLockit("gear_rod_level", model.Level.ToString());
		}

		public float GetSize()
		{
			// Every slot reports the same size, whatever its rod.
			return HEIGHT;
		}
	}
}
