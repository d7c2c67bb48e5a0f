/*
 * Shows the name of a newly unlocked fishery, passed as a translation id to the localizing text,
 * and closes on OK.
 */
using Assets.Code.Gui;
using Assets.Code.Model.Player;
using UnityEngine;

namespace Assets.Code.View.Windows
{
	/// <summary>The fishery just unlocked.</summary>
	public class FisheryUnlockedWindow : Window, ISetupable<FisheryModel>
	{
		[SerializeField] private LockitTextContent fisheryName;
		[SerializeField] private Button okButton;

		protected override void Awake()
		{
			base.Awake();
			okButton.clicked += button => OnCloseButtonClicked();
		}

		public void Setup(FisheryModel model)
		{
			fisheryName.Text = model.TranslationId;
		}
	}
}
