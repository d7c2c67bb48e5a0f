using Assets.Code.Gui;
using UnityEngine;

namespace Assets.Code.View.Windows
{
	/// <summary>Tips for catching bigger fish; only closes.</summary>
	public class HowToGetBiggerFishWindow : Window
	{
		[SerializeField] private Button closeButton;

		protected override void Awake()
		{
			base.Awake();
			closeButton.clicked += button => OnCloseButtonClicked();
		}
	}
}
