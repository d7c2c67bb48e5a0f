/*
 * Lists the rewards of every league of a clan event, one row per place range, rebuilt on each
 * Setup.
 */
using Assets.Code.Gui;
using Assets.Code.Model.Content.Reward;
using Assets.Code.Model.Events.ClanEvents;
using UnityEngine;

namespace Assets.Code.View.Windows
{
	/// <summary>The rewards by place of every league of a clan event.</summary>
	public class ClanEventAllRewardsWindow : Window, ISetupable<ClanEventModel>
	{
		[SerializeField] private Button closeButton;
		[SerializeField] private GameObject rewards;

		protected override void Awake()
		{
			base.Awake();
			closeButton.clicked += button => OnCloseButtonClicked();
		}

		public void Setup(ClanEventModel model)
		{
			Rows.Clear(rewards);
			// Without content, the list stays empty after the clear.
			if (model.Content == null)
				return;
			// The row key joins league id and minimum place, and the text reads league, range and
			// reward; for example, places 1 to 3 show "1-3".
			foreach (var league in model.Content.leagues)
				foreach (var place in league.places)
					Rows.Add(rewards, league.id + place.minPlace, league.id + " " + place.minPlace + "-" + place.maxPlace + " " + Rows.Reward(new RewardContentModel(place.reward)));
		}
	}
}
