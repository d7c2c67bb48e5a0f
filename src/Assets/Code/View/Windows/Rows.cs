using System.Linq;
using Assets.Code.Gui;
using Assets.Code.Model.ClaimableRewards;
using Assets.Code.Model.Content.Reward;
using Assets.Code.Model.Proto.Content;
using Dallato;
using UnityEngine;

namespace Assets.Code.View.Windows
{
	/// <summary>The rows a window builds at run time under one of its objects, one per item of a list.</summary>
	public static class Rows
	{
		public static void Clear(GameObject group)
		{
			foreach (var row in group.transform.Cast<Transform>().ToList())
			{
				row.SetParent(null);
				Object.Destroy(row.gameObject);
			}
		}

		public static GameObject Add(GameObject group, string name, string text)
		{
			var row = new GameObject(name);
			row.transform.SetParent(group.transform);
			row.AddComponent<TextContent>().Text = text;
			return row;
		}

		public static Button AddButton(GameObject row, string name)
		{
			var button = new GameObject(name);
			button.transform.SetParent(row.transform);
			return button.AddComponent<Button>();
		}

		/// <summary>The time left until a timestamp of the timer's clock, as h:mm:ss; empty for none (not positive).</summary>
		public static string TimeLeft(float timestamp)
		{
			if (timestamp <= 0)
				return "";
			var seconds = System.Math.Max(0, (int)(timestamp - Utils.Timer.TimeFromStart));
			return string.Format("{0}:{1:00}:{2:00}", seconds / 3600, seconds / 60 % 60, seconds % 60);
		}

		public static string Reward(RewardContentModel reward)
		{
			return reward.SoftCurrency + " sc " + reward.HardCurrency + " hc";
		}

		/// <summary>A claimable reward as the reward rows show one, then the lure cards it gives.</summary>
		public static string Reward(ClaimableRewardModel reward)
		{
			return Reward(new RewardContentModel(new RewardProto { softCurrency = reward.SC, hardCurrency = reward.HC })) + string.Concat(reward.Parts.SelectMany(p => p.Lures).Select(l => " " + l.Id));
		}
	}
}
