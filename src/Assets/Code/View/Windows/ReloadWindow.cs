using System;
using Assets.Code.Gui;
using Assets.Code.StateMachines.CoreStateMachine;
using UnityEngine;

namespace Assets.Code.View.Windows
{
	/// <summary>Tells the player the game has to reload for a change to apply; its button reloads it.</summary>
	public class ReloadWindow : Window, ISetupable<ReloadWindow.Model>
	{
		public class Model
		{
			public string titleTranslationId;
			public string messageTranslationId;
			/// <summary>The reason the restart logs.</summary>
			public string logMessage;
		}

		[SerializeField] private LockitTextContent title;
		[SerializeField] private LockitTextContent message;
		[SerializeField] private Button reloadButton;

		public event Action reloadClicked;

		public override WindowLayer Layer => WindowLayer.POPUP;

		protected override void Awake()
		{
			base.Awake();
			reloadButton.clicked += button => reloadClicked?.Invoke();
		}

		public void Setup(Model model)
		{
			title.Text = model.titleTranslationId;
			message.Text = model.messageTranslationId;
		}
	}
}
