/*
 * Fills a rod card's texts from a rod or from its next level. It plays an evolve effect for a
 * fixed time through the game timer.
 */
using System;
using Assets.Code.Model.Player;
using Assets.Code.Utils;
using Dallato;
using UnityEngine;

namespace Assets.Code.View.Elements.Gear.NewGear
{
	/// <summary>A rod's card: name, level and properties, or the level it evolves to.</summary>
	public class NewRodPanel : MonoBehaviour
	{
		private const float EVOLVE_ANIMATION_TIME = 1f;

		[SerializeField] private TextContent rodName;
		[SerializeField] private TextContent level;
		[SerializeField] private TextContent properties;
		[SerializeField] private GameObject lockedPanel;
		[SerializeField] private GameObject evolveAnimation;

		public void Setup(RodModel rod)
		{
			rodName.Text = rod.Name;
			level.Text = Lockit.GetLockit("gear_rod_level", rod.Level.ToString());
			// Each property becomes its name followed by its raw value, with the pairs separated
			// by commas.
			properties.Text = string.Join(", ", rod.Properties.ConvertAll(p => p.Name + " " + p.RawValue));
		}

		/// <summary>Shows the rod at the level it evolves to.</summary>
		public void SetupAdditionalLevel(RodModel rod)
		{
			rodName.Text = rod.Name;
			// A rod with no next level shows an empty level text.
			level.Text = rod.NextLevel == null ? "" : Lockit.GetLockit("gear_rod_level", rod.NextLevel.level.ToString());
			properties.Text = "";
		}

		public void SetPanelLocked(bool locked)
		{
			lockedPanel.SetActive(locked);
		}

		public void AnimateEvolve(Action onFinished)
		{
			evolveAnimation.SetActive(true);
			// Once the timer fires after EVOLVE_ANIMATION_TIME, the effect hides before onFinished
			// runs.
			Timer.AddTask(() =>
			{
				evolveAnimation.SetActive(false);
				onFinished();
			}, EVOLVE_ANIMATION_TIME);
		}
	}
}
