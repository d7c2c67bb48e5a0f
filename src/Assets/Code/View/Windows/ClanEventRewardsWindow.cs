/*
 * Lists reward ranges only for the league in RewardsLeague, which also fills the league label.
 */
using Assets.Code.Gui;
using Assets.Code.Model.Content.Reward;
using Assets.Code.Model.Events.ClanEvents;
using UnityEngine;

namespace Assets.Code.View.Windows
{
	/// <summary>The rewards by place of the league the clan plays a clan event for.</summary>
	public class ClanEventRewardsWindow : Window, ISetupable<ClanEventModel>
	{
		[SerializeField] private Button closeButton;
		[SerializeField] private LockitTextContent leagueText;
		[SerializeField] private GameObject rewards;

		protected override void Awake()
		{
			base.Awake();
			closeButton.clicked += button => OnCloseButtonClicked();
		}

		public void Setup(ClanEventModel model)
		{
			leagueText.Text = model.RewardsLeague;
			Rows.Clear(rewards);
			// GetRewards supplies that league's places. Each row is keyed by its minimum place and
			// reads like "4-10" followed by the reward.
			foreach (var place in model.GetRewards(model.RewardsLeague))
				Rows.Add(rewards, place.minPlace.ToString(), place.minPlace + "-" + place.maxPlace + " " + Rows.Reward(new RewardContentModel(place.reward)));
		}
	}
}
