using System;
using System.Collections.Generic;
using System.Linq;
using Assets.Code.Gui;
using Assets.Code.Model.Player;
using Assets.Code.Utils;
using Dallato;
using UnityEngine;

namespace Assets.Code.View.Windows
{
	/// <summary>
	/// The fish offered for a duel, a row each, and the time left to choose. Choose marks the chosen
	/// lure and plays the select animation, after which selectAnimationFinished is raised.
	/// </summary>
	public class DuelChooseFishWindow : Window, ISetupable<DuelChooseFishWindow.Model>
	{
		public class Model
		{
			public List<SingleElementModel> Elements;
			public float Timestamp;
		}

		public class SingleElementModel
		{
			public LureModel Lure;
			public bool InChampionship;
			public ExtendedGearPerkSlotModel Perk;
		}

		private const float SELECT_ANIMATION_TIME = 1f;

		[SerializeField] private GameObject fish;
		[SerializeField] private TextContent timeLeft;
		[SerializeField] private TextContent chosen;

		private float timestamp;
		private bool choosing;

		public OrderedDelegate<LureModel, uint> lureSelected = new OrderedDelegate<LureModel, uint>();
		public OrderedDelegate selectAnimationFinished = new OrderedDelegate();

		public void Setup(Model model)
		{
			timestamp = model.Timestamp;
			choosing = true;
			Rows.Clear(fish);
			for (int i = 0; i < model.Elements.Count; i++)
			{
				var element = model.Elements[i];
				var slot = (uint)i;
				var row = Rows.Add(fish, i.ToString(), element.Lure.Fish.Id
					+ (element.InChampionship ? " " + Lockit.GetLockit("duel_fish_in_championship") : "")
					+ (element.Perk != null ? " " + Lockit.GetLockit("duel_fish_perk") : ""));
				Rows.AddButton(row, "choose").clicked += b =>
				{
					if (choosing)
						lureSelected.Invoke(element.Lure, slot);
				};
			}
		}

		/// <summary>Only the first choice counts; the server may confirm a choice more than once.</summary>
		public void Choose(LureModel lure)
		{
			if (!choosing)
				return;
			choosing = false;
			chosen.Text = lure.Fish.Id;
			Timer.AddTask(selectAnimationFinished.Invoke, SELECT_ANIMATION_TIME);
		}

		private void Update()
		{
			timeLeft.Text = Math.Ceiling(Math.Max(0, timestamp - Timer.TimeFromStart)).ToString();
		}
	}
}
