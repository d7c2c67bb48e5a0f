/*
 * A popup-layer window whose consent text is set once on Awake; accepting raises acceptClicked,
 * and it has no close button of its own.
 */
using Assets.Code.Gui;
using Assets.Code.StateMachines.CoreStateMachine;
using Dallato;
using UnityEngine;

namespace Assets.Code.View.Windows
{
	/// <summary>The privacy consent text and its accept button.</summary>
	public class RodoWindow : Window
	{
		public OrderedDelegate acceptClicked = new OrderedDelegate();

		[SerializeField] private LockitTextContent description;
		[SerializeField] private Button acceptButton;

		public override WindowLayer Layer => WindowLayer.POPUP;

		protected override void Awake()
		{
			base.Awake();
			description.Text = "rodo_description";
			acceptButton.clicked += b => acceptClicked.Invoke();
		}
	}
}
