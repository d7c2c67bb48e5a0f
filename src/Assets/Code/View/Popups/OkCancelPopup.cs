/*
 * A popup window whose texts are either lockit ids, translated in Setup, or ready-made strings.
 * Its two buttons report true or false to the callback from the latest Setup.
 */
using System;
using Assets.Code.Gui;
using Assets.Code.StateMachines.CoreStateMachine;
using Assets.Code.Utils;
using Assets.Code.View.Windows;
using Dallato;
using UnityEngine;

namespace Assets.Code.View.Popups
{
	/// <summary>A popup with a title, a description, and an ok and a cancel button that answer true and false.</summary>
	public class OkCancelPopup : Window, ISetupable<string, string, Action<bool>, bool>
	{
		[SerializeField] private TextContent title;
		[SerializeField] private TextContent description;
		[SerializeField] protected Button okButton;
		[SerializeField] protected Button cancelButton;
		private Action<bool> onButtonClicked;

		public override WindowLayer Layer => WindowLayer.POPUP;

		protected override void Awake()
		{
			base.Awake();
			// The null-conditional call makes a tap before any Setup do nothing.
			okButton.clicked += button => onButtonClicked?.Invoke(true);
			cancelButton.clicked += button => onButtonClicked?.Invoke(false);
		}

		public void Setup(string titleLockitId, string descriptionLockitId, Action<bool> onButtonClicked, bool alreadyTranslated)
		{
			// With alreadyTranslated set to true, both texts are shown as given; otherwise each
			// one is looked up by its id.
			title.Text = alreadyTranslated ? titleLockitId : Lockit.GetLockit(titleLockitId);
			description.Text = alreadyTranslated ? descriptionLockitId : Lockit.GetLockit(descriptionLockitId);
			this.onButtonClicked = onButtonClicked;
		}
	}
}
