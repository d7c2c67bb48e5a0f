/*
 * Asks for confirmation before a clan board post. The question key is set once in Awake; yes and
 * no raise confirm with true or false, and nothing is posted from here.
 */
using Assets.Code.Gui;
using Assets.Code.StateMachines.CoreStateMachine;
using Dallato;
using UnityEngine;

namespace Assets.Code.View.Windows
{
	/// <summary>Asks whether to post the written message on the clan board.</summary>
	public class ClanBoardMessageConfirmWindow : Window
	{
		[SerializeField] private LockitTextContent question;
		[SerializeField] private Button yesButton;
		[SerializeField] private Button noButton;

		public OrderedDelegate<bool> confirm = new OrderedDelegate<bool>();

		public override WindowLayer Layer => WindowLayer.POPUP;

		protected override void Awake()
		{
			base.Awake();
			question.Text = "clanBoardMessageConfirm";
			yesButton.clicked += b => confirm.Invoke(true);
			noButton.clicked += b => confirm.Invoke(false);
		}
	}
}
