using System;
using System.Collections.Generic;
using System.Threading;

namespace Dallato
{
	/// <summary>
	/// Runs actions on the main thread: the thread that pumps the queue once a frame.
	/// </summary>
	public static class DelegateHelper
	{
		private static readonly Queue<Action> queue = new Queue<Action>();
		private static int mainThreadId = -1;

		public static bool IsMainThread => mainThreadId < 0 || Thread.CurrentThread.ManagedThreadId == mainThreadId;

		public static void Invoke(Action action)
		{
			if (action != null) action();
		}

		public static void InvokeOnMainThread(Action action)
		{
			lock (queue) queue.Enqueue(action);
		}

		/// <summary>Called once a frame by the main thread.</summary>
		public static void ProcessQueue()
		{
			mainThreadId = Thread.CurrentThread.ManagedThreadId;
			while (true)
			{
				Action action;
				lock (queue)
				{
					if (queue.Count == 0) return;
					action = queue.Dequeue();
				}
				action();
			}
		}
	}
}
