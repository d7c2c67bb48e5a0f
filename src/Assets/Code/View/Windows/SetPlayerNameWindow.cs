/*
 * Lets the player type a name and raises nameConfirmed with the field's text on ok. It shows a
 * rejection message when told to.
 */
using Assets.Code.Gui;
using Assets.Code.Model.Messages;
using Dallato;
using UnityEngine;

namespace Assets.Code.View.Windows
{
	/// <summary>The name field starts with the player's name; ok sends what it holds.</summary>
	public class SetPlayerNameWindow : Window, ISetupable<ChangeNameMessage>
	{
		[SerializeField] private TextContent nameInput;
		[SerializeField] private LockitTextContent errorText;
		[SerializeField] private Button okButton;

		public OrderedDelegate<string> nameConfirmed = new OrderedDelegate<string>();

		protected override void Awake()
		{
			base.Awake();
			okButton.clicked += b => nameConfirmed.Invoke(nameInput.Text);
		}

		public void Setup(ChangeNameMessage model)
		{
			// The model is not read; the field starts from the current profile name.
			nameInput.Text = Game.Instance.PlayerManager.Player.Profile.Name;
			// Each Setup hides any error left over from an earlier rejection.
			errorText.gameObject.SetActive(false);
		}

		public void ShowNameRejected()
		{
			errorText.Text = "nameRejected";
			errorText.gameObject.SetActive(true);
		}
	}
}
