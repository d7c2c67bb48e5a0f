using System;
using Assets.Code.Gui;
using Assets.Code.Model.Player;
using Assets.Code.Utils;
using Dallato;
using UnityEngine;

namespace Assets.Code.View.Elements.Gear
{
	/// <summary>A slot of the rods an evolve uses up; empty while no rod fills it.</summary>
	public class GearEvolveRodThumbnail : MonoBehaviour
	{
		public event Action<GearEvolveRodThumbnail> clicked;

		[SerializeField] private TextContent rodName;
		[SerializeField] private Button button;

		public RodModel Model { get; private set; }

		private void Awake()
		{
			button.clicked += b => clicked?.Invoke(this);
		}

		public void Setup(RodModel rod)
		{
			Model = rod;
			rodName.Text = rod == null ? "" : rod.Name + " " + Lockit.GetLockit("gear_rod_level", rod.Level.ToString());
		}
	}
}
