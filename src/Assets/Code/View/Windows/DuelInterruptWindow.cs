/*
 * Tells the player a duel was interrupted, with text set once in Awake, and raises okButtonClicked
 * when OK is pressed.
 */
using Assets.Code.Gui;
using Dallato;
using UnityEngine;

namespace Assets.Code.View.Windows
{
	public class DuelInterruptWindow : Window
	{
		[SerializeField] private TextContent description;
		[SerializeField] private Button okButton;

		public OrderedDelegate okButtonClicked = new OrderedDelegate();

		protected override void Awake()
		{
			base.Awake();
			description.Text = Utils.Lockit.GetLockit("duel_interrupted");
			okButton.clicked += okButtonClicked;
		}
	}
}
