/*
 * A popup-layer window whose only content is a message set from a lockit id.
 */
using Assets.Code.Gui;
using Assets.Code.StateMachines.CoreStateMachine;
using UnityEngine;

namespace Assets.Code.View.Windows
{
	/// <summary>A short message over the windows.</summary>
	public class ToastWindow : Window
	{
		[SerializeField] private LockitTextContent message;

		public override WindowLayer Layer => WindowLayer.POPUP;

		public void Setup(string lockitId)
		{
			message.Text = lockitId;
		}
	}
}
