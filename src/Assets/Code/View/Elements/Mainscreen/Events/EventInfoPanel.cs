/*
 * Rebuilds the interval and goal rows on every Setup. OfType skips any intervals and goals that
 * are not of TInterval or TGoal.
 */
using System.Linq;
using Assets.Code.Gui;
using Assets.Code.Model.Events;
using Assets.Code.Utils;
using Assets.Code.View.Windows;
using Dallato;
using UnityEngine;

namespace Assets.Code.View.Elements.Mainscreen.Events
{
	/// <summary>An event's name, its time left (or to its start), its intervals and the goals of the current one.</summary>
	public abstract class EventInfoPanel<TModel, TInterval, TGoal> : MonoBehaviour
		where TModel : EventModel
		where TInterval : EventIntervalModel
		where TGoal : EventGoalModel
	{
		[SerializeField] private LockitTextContent nameText;
		[SerializeField] private TextContent timeText;
		[SerializeField] private GameObject intervals;
		[SerializeField] private GameObject goals;

		public void Setup(TModel model)
		{
			// The LockitTextContent receives the id, not a translated text.
			nameText.Text = model.NameId;
			timeText.Text = Rows.TimeLeft(model.IsActive ? model.EndTimestamp : model.StartTimestamp);
			Rows.Clear(intervals);
			foreach (var interval in model.Intervals.OfType<TInterval>())
				Rows.Add(intervals, interval.Id, interval.Id + (interval.IsCompleted ? " completed" : interval.IsActive ? " active" : ""));
			Rows.Clear(goals);
			var current = model.CurrentInterval;
			// With no current interval, the goal list stays empty.
			if (current == null)
				return;
			// Each goal row reads the translated description, then score/target, for example
			// 30/100.
			foreach (var goal in current.Goals.OfType<TGoal>())
				Rows.Add(goals, goal.Id, Lockit.GetLockit(goal.DescriptionId) + " " + goal.Score + "/" + goal.Target);
		}
	}
}
