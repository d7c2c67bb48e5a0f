/*
 * A splash window that passes taps on its tap area to click listeners, shows or hides the progress
 * bar and its percentage together, and shows a hint set by its translation id.
 */
using System;
using Assets.Code.Gui;
using Assets.Code.StateMachines.CoreStateMachine;
using UnityEngine;

namespace Assets.Code.View.Windows
{
	/// <summary>The splash screen: over every window but popups, with a progress bar and a hint, and tappable as a whole.</summary>
	public class SplashScreenController : Window
	{
		[SerializeField] private Button tapArea;
		[SerializeField] private GameObject progress;
		[SerializeField] private LockitTextContent hint;
		[SerializeField] private Dallato.TextContent progressText;

		public event Action<Button> click;

		public override WindowLayer Layer => WindowLayer.SPLASH;

		protected override void Awake()
		{
			base.Awake();
			tapArea.clicked += button => click?.Invoke(button);
		}

		public void SetActiveProgress(bool active)
		{
			progress.SetActive(active);
			progressText.gameObject.SetActive(active);
		}

		public void SetProgress(float value)
		{
			// The value is a fraction, and the cast truncates rather than rounds, so 0.999 shows
			// 99%.
			progressText.Text = (int)(value * 100) + "%";
		}

		public void SetActiveHint(bool active)
		{
			hint.gameObject.SetActive(active);
		}

		public void SetHint(string lockitId)
		{
			hint.Text = lockitId;
		}
	}
}
