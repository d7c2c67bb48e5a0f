/*
 * Shows the player's hard-currency reward and level in an animated popup. Setup fills the values
 * and fires the open trigger. The close button fires the close trigger, and the window closes only
 * once the animator reports leaving the closing state.
 */
using Assets.Code.Controllers.Animators;
using Assets.Code.Gui;
using Assets.Code.Gui.TemplatedInjectors;
using Assets.Code.Model.Player;
using Dallato;
using UnityEngine;

namespace Assets.Code.View.Windows
{
	public class ShowPlayerChangesWindow : Window, ISetupable<PlayerChangesModel>
	{
		[SerializeField]
		private TextContent hcText;
		
		[SerializeField]
		private PlayerLevelElementInjector levelElement;

		[SerializeField]
		private Animator animator;

		[SerializeField]
		private ButtonInjector closeButton;

		/// <summary>
		/// Compared against the hash the exit behaviour reports, so it must equal the hash of the
		/// closing state's name.
		/// </summary>
		private readonly int CLOSING_STATE_TAG = Animator.StringToHash( "closing" );

		protected override void Awake()
		{
			base.Awake();
			closeButton.clicked += OnClose;
		}

		public void Setup( PlayerChangesModel model )
		{
			hcText.Text = model.Reward.HC.ToString();
			levelElement.Component.Setup( model.Level );

			animator.SetTrigger( "open" );
		}

		private void OnClose()
		{
			// Removed first, so pressing close twice keeps a single handler.
			animator.GetBehaviour<OnStateExitEventAnimatorBehaviour>().onStateExitEvent -= OnStateExit;
			animator.GetBehaviour<OnStateExitEventAnimatorBehaviour>().onStateExitEvent += OnStateExit;
			animator.SetTrigger( "close" );
		}

		private void OnStateExit( int hash )
		{
			// Exits from other states are ignored, so the window closes only after the closing
			// animation is done.
			if ( hash == CLOSING_STATE_TAG )
			{
				OnCloseButtonClicked();
			}
		}
	}
}
