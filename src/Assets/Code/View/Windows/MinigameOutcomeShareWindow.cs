/*
 * Shows a catch screenshot's name and forwards the share and save buttons to the public delegates
 * of the same names, which are wired once in Awake.
 */
using Assets.Code.Gui;
using Assets.Code.Model;
using Dallato;
using UnityEngine;

namespace Assets.Code.View.Windows
{
	/// <summary>The catch's screenshot, to share or to save.</summary>
	public class MinigameOutcomeShareWindow : Window, ISetupable<MinigameOutcomeShareModel>
	{
		[SerializeField] private TextContent screenshot;
		[SerializeField] private Button shareButton;
		[SerializeField] private Button saveButton;

		public readonly OrderedDelegate share = new OrderedDelegate();

		public readonly OrderedDelegate save = new OrderedDelegate();

		protected override void Awake()
		{
			base.Awake();
			shareButton.clicked += share;
			saveButton.clicked += save;
		}

		public void Setup(MinigameOutcomeShareModel model)
		{
			// Only the screenshot object's name is shown, not its image.
			screenshot.Text = model.Screenshot.name;
		}
	}
}
