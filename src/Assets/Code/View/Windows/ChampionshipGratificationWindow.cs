/*
 * Shows a championship reward screen whose one button raises claimed; what the claim does is left
 * to subscribers.
 */
using Assets.Code.Gui;
using Dallato;
using UnityEngine;

namespace Assets.Code.View.Windows
{
	/// <summary>Congratulates on a championship reward; claiming it raises claimed.</summary>
	public class ChampionshipGratificationWindow : Window
	{
		public OrderedDelegate claimed = new OrderedDelegate();

		[SerializeField] private Button claimButton;

		protected override void Awake()
		{
			base.Awake();
			claimButton.clicked += OnClaimClicked;
		}

		public void OnClaimClicked(Button button)
		{
			claimed.Invoke();
		}
	}
}
