/*
 * Shows the duel search status, and cancel closes the window until an opponent is found.
 */
using Assets.Code.Gui;
using Assets.Code.Utils;
using Dallato;
using UnityEngine;

namespace Assets.Code.View.Windows
{
	public class SearchForOpponentWindow : Window
	{
		[SerializeField] private TextContent status;
		[SerializeField] private Button cancelButton;

		protected override void Awake()
		{
			base.Awake();
			status.Text = Lockit.GetLockit("duel_searching_for_opponent");
			cancelButton.clicked += button => OnCloseButtonClicked();
		}

		/// <summary>
		/// Hiding cancel means a found match can no longer be called off from this window.
		/// </summary>
		public void ShowOpponent(string name)
		{
			status.Text = Lockit.GetLockit("duel_opponent_found", name);
			cancelButton.gameObject.SetActive(false);
		}
	}
}
