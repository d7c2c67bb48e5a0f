using System;
using System.Collections.Generic;
using ProtoBuf;

namespace Assets.Code.Managers
{
	/// <summary>
	/// A manager whose requests block the player's input (the throbber shows) until the reply is
	/// handled: OnGeneralReply ends the wait for the oldest request of that reply type and, when
	/// it was sent with result handlers, calls the one the result picks.
	/// </summary>
	public abstract class AbstractRequestGameManager : AbstractGameManager
	{
		private static int waiting;

		private readonly Dictionary<Type, Queue<KeyValuePair<Action, Action>>> pending = new Dictionary<Type, Queue<KeyValuePair<Action, Action>>>();

		protected void SendGeneralRequest<TRequest, TReply>(TRequest request, Action<TReply> onReply) where TRequest : IExtensible where TReply : IExtensible
		{
			SendGeneralRequest(request, onReply, null, null);
		}

		protected void SendGeneralRequest<TRequest, TReply>(TRequest request, Action<TReply> onReply, Action onOk, Action onError) where TRequest : IExtensible where TReply : IExtensible
		{
			Queue<KeyValuePair<Action, Action>> queue;
			if (!pending.TryGetValue(typeof(TReply), out queue))
				pending[typeof(TReply)] = queue = new Queue<KeyValuePair<Action, Action>>();
			queue.Enqueue(new KeyValuePair<Action, Action>(onOk, onError));
			if (waiting++ == 0)
				Game.WindowManager.ShowThrobber();
			Game.ConnectionManager.SendDataAndRegister(request, onReply);
		}

		protected void OnGeneralReply<TReply>()
		{
			OnGeneralReply<TReply>(true);
		}

		protected void OnGeneralReply<TReply>(bool result)
		{
			Queue<KeyValuePair<Action, Action>> queue;
			if (!pending.TryGetValue(typeof(TReply), out queue) || queue.Count == 0)
				return;
			var handlers = queue.Dequeue();
			if (--waiting == 0)
				Game.WindowManager.HideThrobber();
			var handler = result ? handlers.Key : handlers.Value;
			handler?.Invoke();
		}

		protected void DoNothing()
		{
		}
	}
}
