/*
 * Keeps delayed tasks in one list that Update checks each frame. AddTask returns an id, and
 * RemoveTask takes it to cancel the task.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using UnityEngine;

namespace Assets.Code.Managers
{
	/// <summary>Runs tasks after a delay, once or repeatedly, on engine time.</summary>
	public class TimerManager : AbstractGameManager
	{
		private class Task
		{
			public int Id;
			public Action Action;
			public float Delay;
			public float DueTime;
			public bool Repeat;
		}

		private readonly List<Task> tasks = new List<Task>();
		private int nextId = 1;

		public int AddTask(Action action, float delay, bool repeat = false)
		{
			var task = new Task { Id = nextId++, Action = action, Delay = delay, DueTime = Time.time + delay, Repeat = repeat };
			tasks.Add(task);
			return task.Id;
		}

		public void RemoveTask(int id)
		{
			tasks.RemoveAll(t => t.Id == id);
		}

		private void Update()
		{
			foreach (var task in tasks.Where(t => t.DueTime <= Time.time).OrderBy(t => t.DueTime).ToList())
			{
				// A task removed by an earlier action in the same frame is skipped.
				if (!tasks.Contains(task))
					continue;
				if (task.Repeat)
					task.DueTime += Math.Max(task.Delay, Time.deltaTime);
				else
					tasks.Remove(task);
				task.Action();
			}
		}
	}
}
