/*
 * Fills one row of the short event claim window with the event's name, then its guaranteed,
 * ranking and clan ranking rewards in that order, each formatted by Rows.Reward and joined with
 * commas.
 */
using System.Linq;
using Assets.Code.Gui;
using Assets.Code.Model;
using Assets.Code.View.Windows;
using Dallato;
using UnityEngine;

namespace Assets.Code.View.Elements.Mainscreen.Events.ShortEvents
{
	public class ShortEventClaimRewardElement : MonoBehaviour, ISetupable<ShortEventClaimRewardModel>
	{
		[SerializeField] private LockitTextContent nameText;
		[SerializeField] private TextContent rewardsText;

		public void Setup(ShortEventClaimRewardModel model)
		{
			nameText.Text = model.NameId;
			rewardsText.Text = string.Join(", ", model.GuaranteedReward.Concat(model.RankingReward).Concat(model.ClanRankingReward).Select(reward => Rows.Reward(reward)));
		}
	}
}
