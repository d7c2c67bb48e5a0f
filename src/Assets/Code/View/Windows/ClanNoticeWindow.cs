using Assets.Code.Gui;
using Assets.Code.StateMachines.CoreStateMachine;
using UnityEngine;

namespace Assets.Code.View.Windows
{
	/// <summary>A clan popup that tells one thing: a translated text followed by the clan's details, and a close button.</summary>
	public abstract class ClanNoticeWindow : Window
	{
		[SerializeField] private LockitTextContent message;
		[SerializeField] private Button closeButton;

		public override WindowLayer Layer => WindowLayer.POPUP;

		protected override void Awake()
		{
			base.Awake();
			closeButton.clicked += b => OnCloseButtonClicked();
		}

		protected void Show(string lockitId, string details)
		{
			message.Text = lockitId;
			message.ExtraText = " " + details;
		}
	}
}
