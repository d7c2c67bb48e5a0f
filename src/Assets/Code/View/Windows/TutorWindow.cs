/*
 * Shows a tutorial character with a queue of speech-bubble texts, driven by animator state
 * changes. Setup loads the character sprite, queues the texts, shows the first one and toggles the
 * skip button. Entering the visible state arms one click on the blende button. That click closes
 * the window when no texts remain and otherwise triggers the bubble switch. Closing hides the
 * character, and the window closes only when the hidden state is entered.
 */
using System.Collections.Generic;
using Assets.Code.Controllers.Animators;
using Assets.Code.Gui;
using Assets.Code.Gui.StateSwitches;
using Assets.Code.Model;
using Dallato;
using UnityEngine;

namespace Assets.Code.View.Windows
{
	public class TutorWindow : Window, ISetupable<AssetBundleEntryModel,ICollection<string>,bool>
	{
		
		[SerializeField]
		private LockitTextContent tutorText;

		[SerializeField]
		private AssetBundleSpriteQuadContent characterSprite;
		
		[SerializeField]
		private Animator animator;

		[SerializeField]
		private ButtonInjector blendeButtonInjector;
		
		[SerializeField]
		private ButtonInjector skipButton;
		
		[SerializeField]
		private ToggleStateSwitch skipButtonStateSwitch;

		public OrderedDelegate skip = new OrderedDelegate();

		private static readonly int CHARACTER_VISIBLE_ANIM_HASH = Animator.StringToHash("characterVisible");
		private static readonly int SWITCH_BUBBLE_ANIM_HASH = Animator.StringToHash("switchBubble");

		private static readonly int TUTORIAL_CHARACTER_VISIBLE_STATE_NAME_HASH = Animator.StringToHash("tutorialCharacterVisible");
		private static readonly int TUTORIAL_CHARACTER_HIDDEN_STATE_NAME_HASH = Animator.StringToHash("tutorialCharacterHidden");

		private Queue<string> texts;

		private OnStateEnterEventAnimatorBehaviour onStateEnterEventAnimatorBehaviour;
		private bool isClosing;

		protected override void Awake()
		{
			base.Awake();
			// Skip clicks go straight to the listeners of skip; this window does not close itself
			// on skip.
			skipButton.clicked += skip.Invoke;
		}
		

		public void Setup( AssetBundleEntryModel character, ICollection<string> textsToShow, bool showSkip )
		{
			characterSprite.AssetBundleEntryModel = character;
			
			// The texts are copied and the first is dequeued at once, so textsToShow must hold at
			// least one string or Dequeue throws. With exactly one text, the first click closes
			// the window.
			texts = new Queue<string>(textsToShow);
			ShowNextText();
			skipButtonStateSwitch.Switch(showSkip);
		}

		protected override void OnEnable()
		{
			base.OnEnable();
			OnStateEnterEventAnimatorBehaviour.onStateEnterEvent += OnStateEnter;
			animator.SetBool(CHARACTER_VISIBLE_ANIM_HASH, true);
		}

		private void OnStateEnter( int stateNameHash )
		{
			// The click is armed on each entry into the visible state. SwitchText removes itself
			// first, so only one click per entry gets through while the animation runs.
			if ( stateNameHash == TUTORIAL_CHARACTER_VISIBLE_STATE_NAME_HASH )
			{
				blendeButtonInjector.clicked += SwitchText;
			}
			else if ( stateNameHash == TUTORIAL_CHARACTER_HIDDEN_STATE_NAME_HASH && isClosing )
			{
				OnCloseButtonClicked();
			}
		}

		private void ShowNextText()
		{
			tutorText.Text = texts.Dequeue();
		}

		private void SwitchText()
		{
			blendeButtonInjector.clicked -= SwitchText;
			// Count holds the texts still queued behind the one showing, so zero means the last
			// text is on screen.
			if ( texts.Count == 0 )
			{
				CloseWindow();
			}
			else
			{
				animator.SetTrigger( SWITCH_BUBBLE_ANIM_HASH );
			}
		}

		public override void Open()
		{
			base.Open();
			animator.SetBool(CHARACTER_VISIBLE_ANIM_HASH, true);
		}

		private void CloseWindow()
		{
			// The flag is set before hiding so that entering the hidden state leads to the actual
			// close.
			isClosing = true;
			animator.SetBool(CHARACTER_VISIBLE_ANIM_HASH, false);
		}

		
		#region Animations

		/// <summary>
		/// The behaviour is looked up on the animator once and then cached for later subscriptions.
		/// </summary>
		private OnStateEnterEventAnimatorBehaviour OnStateEnterEventAnimatorBehaviour
		{
			get
			{
				if (onStateEnterEventAnimatorBehaviour == null)
				{
					onStateEnterEventAnimatorBehaviour = animator.GetBehaviour<OnStateEnterEventAnimatorBehaviour>();
				}

				return onStateEnterEventAnimatorBehaviour;
			}
		}
		
		#endregion
	}
}
