/*
 * Lists a championship's rewards, one row per place range, rebuilt on each Setup.
 */
using System.Collections.Generic;
using Assets.Code.Gui;
using Assets.Code.Model.Championship;
using UnityEngine;

namespace Assets.Code.View.Windows
{
	/// <summary>A championship's rewards by place.</summary>
	public class ChampionshipRewardsWindow : Window, ISetupable<ICollection<ChampionshipRewardModel>>
	{
		[SerializeField] private Button closeButton;
		[SerializeField] private GameObject rewards;

		protected override void Awake()
		{
			base.Awake();
			closeButton.clicked += button => OnCloseButtonClicked();
		}

		public void Setup(ICollection<ChampionshipRewardModel> all)
		{
			Rows.Clear(rewards);
			foreach (var reward in all)
				Rows.Add(rewards, reward.MinPlace.ToString(), reward.MinPlace + "-" + reward.MaxPlace + " " + Rows.Reward(reward.Reward));
		}
	}
}
