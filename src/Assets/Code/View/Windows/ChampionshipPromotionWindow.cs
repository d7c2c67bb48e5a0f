/*
 * Tells the player the league reached, passed as a translation key to a LockitTextContent, with a
 * close button.
 */
using Assets.Code.Gui;
using Assets.Code.Model.Messages;
using UnityEngine;

namespace Assets.Code.View.Windows
{
	/// <summary>Tells the player the league he was promoted to.</summary>
	public class ChampionshipPromotionWindow : Window, ISetupable<ChampionshipPromotionMessageModel>
	{
		[SerializeField] private Button closeButton;
		[SerializeField] private LockitTextContent leagueText;

		protected override void Awake()
		{
			base.Awake();
			closeButton.clicked += button => OnCloseButtonClicked();
		}

		public void Setup(ChampionshipPromotionMessageModel model)
		{
			leagueText.Text = model.League;
		}
	}
}
