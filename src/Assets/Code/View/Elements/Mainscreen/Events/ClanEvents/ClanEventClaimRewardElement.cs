/*
 * Shows a clan event's rewards as one comma-separated text, with each reward formatted by
 * Rows.Reward.
 */
using System.Linq;
using Assets.Code.Model.Events.ClanEvents;
using Assets.Code.View.Windows;
using Dallato;
using UnityEngine;

namespace Assets.Code.View.Elements.Mainscreen.Events.ClanEvents
{
	public class ClanEventClaimRewardElement : MonoBehaviour, ISetupable<ClanEventClaimRewardModel>
	{
		[SerializeField] private TextContent rewardText;

		public void Setup(ClanEventClaimRewardModel model)
		{
			// An empty reward list leaves the text empty.
			rewardText.Text = string.Join(", ", model.Reward.Select(reward => Rows.Reward(reward)));
		}
	}
}
