using Assets.Code.Gui;
using UnityEngine;

namespace Assets.Code.View.Windows
{
	/// <summary>The new main screen: the old one's elements and the biggest fish ranking button.</summary>
	public class NewMainscreenWindow : OldMainscreenWindow
	{
		[SerializeField] private Button rankingButton;

		protected override void Awake()
		{
			base.Awake();
			rankingButton.clicked += openRankingWindow;
		}
	}
}
