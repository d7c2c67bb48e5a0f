using System;
using System.Collections.Generic;
using ProtoBuf;

namespace Assets.Code.Managers.Network
{
	/// <summary>Listens for a pushed message; those that come before the player is initialized wait for it.</summary>
	public static class ResponseListener<T> where T : IExtensible
	{
		public static void ResponseAfterPlayerInit(Action<T> listener, PlayerManager playerManager, ConnectionManager connectionManager)
		{
			var early = new List<T>();
			playerManager.initialized += () =>
			{
				foreach (var message in early)
					listener(message);
				early.Clear();
			};
			connectionManager.Register<T>(message =>
			{
				if (playerManager.IsInitialized)
					listener(message);
				else
					early.Add(message);
			});
		}
	}
}
