/*
 * Connects asynchronously and checks the connect task each frame until it succeeds, fails or runs
 * past the ten-second timeout. On success a background thread reads protobuf messages into a
 * concurrent queue, and Update drains that queue on the main thread. In stub mode, requests go to
 * request processors instead of the stream, and their replies enter the same queue, so callers see
 * one path either way. A failed send or read sets a flag that Update turns into a single
 * connectionLost event.
 */
using System;
using System.Collections.Concurrent;
using System.Collections.Generic;
using System.Linq;
using System.Net.Sockets;
using System.Threading;
using System.Threading.Tasks;
using Assets.Code.Model.Proto;
using Assets.Code.View.Windows;
using ProtoBuf;
using UnityEngine;

namespace Assets.Code.Managers.Network
{
	/// <summary>
	/// The one TCP connection to the game server. A reader thread queues what arrives; Update hands
	/// it out on the main thread: first to the oldest callback waiting for a reply of its type, then
	/// to the listeners registered for that type.
	/// </summary>
	public class ConnectionManager : AbstractGameManager
	{
		private const float CONNECT_TIMEOUT = 10f;

		private readonly ConcurrentQueue<IExtensible> received = new ConcurrentQueue<IExtensible>();
		/// <summary>
		/// Callbacks for each reply type wait in send order, and each arriving reply goes to the
		/// oldest one. Replies of a type must therefore arrive in the order their requests were
		/// sent.
		/// </summary>
		private readonly Dictionary<Type, Queue<Action<IExtensible>>> replyCallbacks = new Dictionary<Type, Queue<Action<IExtensible>>>();
		/// <summary>
		/// Each key is the caller's listener and each value its type-filtering wrapper, so
		/// Unregister can find the wrapper through the original delegate.
		/// </summary>
		private readonly List<KeyValuePair<Delegate, Action<IExtensible>>> listeners = new List<KeyValuePair<Delegate, Action<IExtensible>>>();
		private TcpClient client;
		private NetworkStream stream;
		private Task connecting;
		private float connectStartTime;
		private Action onConnected;
		private Action onConnectionFailed;
		/// <summary>
		/// Volatile because the reader thread sets it while the main thread reads it.
		/// </summary>
		private volatile bool lost;
		private bool lossReported;
		private readonly List<RequestProcessor> processors = new List<RequestProcessor>();
		private bool stubRequests;

		/// <summary>Raised once when an established connection breaks.</summary>
		public event Action connectionLost;

		/// <summary>
		/// &amp;&amp; binds tighter than ||, so stub mode counts as connected whatever the state of
		/// the stream.
		/// </summary>
		public bool IsConnected => stubRequests || stream != null && !lost;

		/// <summary>Whether requests go to the added request processors instead of the server.</summary>
		public void EnableStubRequests(bool enable)
		{
			stubRequests = enable;
		}

		public void AddRequestProcessors(IEnumerable<RequestProcessor> added)
		{
			processors.AddRange(added);
		}

		/// <summary>Takes a message as if the server had sent it.</summary>
		public void ReceiveStubMessage(IExtensible message)
		{
			received.Enqueue(message);
		}

		public void Connect(string host, int port, Action onConnected, Action onConnectionFailed)
		{
			// Disconnecting first means the old connect task is no longer polled and an old reader
			// cannot flag the new connection as lost.
			Disconnect();
			Debug.Log("ConnectionManager: connecting to " + host + ":" + port);
			this.onConnected = onConnected;
			this.onConnectionFailed = onConnectionFailed;
			client = new TcpClient { NoDelay = true };
			connectStartTime = Time.realtimeSinceStartup;
			connecting = client.ConnectAsync(host, port);
		}

		public void Disconnect()
		{
			connecting = null;
			stream = null;
			lost = false;
			lossReported = false;
			client?.Close();
			client = null;
		}

		public void SendData(IExtensible message)
		{
			if (stubRequests)
			{
				var replies = new List<IExtensible>();
				// Any stops at the first processor that returns true. The replies are queued
				// rather than dispatched here, so their callbacks run in the next Update, as real
				// replies do.
				if (!processors.Any(p => p.Process(message, replies)))
					Debug.LogWarning("ConnectionManager: no request processor for " + message.GetType().Name);
				replies.ForEach(ReceiveStubMessage);
				return;
			}
			if (!IsConnected)
			{
				Debug.LogWarning("ConnectionManager: not connected, dropped " + message.GetType().Name);
				return;
			}
			try
			{
				ProtoUtils.WriteMessage(stream, message);
			}
			catch (Exception e)
			{
				Debug.LogWarning("ConnectionManager: send failed: " + e.Message);
				// The failure is only flagged here; Update reports it once.
				lost = true;
			}
		}

		public void SendDataAndRegister<TRequest, TReply>(TRequest request, Action<TReply> onReply) where TRequest : IExtensible where TReply : IExtensible
		{
			Queue<Action<IExtensible>> callbacks;
			if (!replyCallbacks.TryGetValue(typeof(TReply), out callbacks))
				replyCallbacks[typeof(TReply)] = callbacks = new Queue<Action<IExtensible>>();
			// Dispatch uses this queue only for messages whose exact runtime type is TReply, so
			// the cast holds.
			callbacks.Enqueue(reply => onReply((TReply)reply));
			SendData(request);
		}

		public void Register<T>(Action<T> listener) where T : IExtensible
		{
			// The wrapper tests with is, so the listener also receives messages of types derived
			// from T.
			listeners.Add(new KeyValuePair<Delegate, Action<IExtensible>>(listener, message => { if (message is T) listener((T)message); }));
		}

		public void Unregister<T>(Action<T> listener) where T : IExtensible
		{
			// Removes every registration of this delegate, however many times it was added.
			listeners.RemoveAll(l => l.Key.Equals(listener));
		}

		/// <summary>Waits, up to the timeout, while the connection is being made, or while a request waits for its reply and nothing has arrived: the engine's player pumps the network with it between frames.</summary>
		public void WaitForReplies(int timeoutMilliseconds)
		{
			var end = DateTime.UtcNow.AddMilliseconds(timeoutMilliseconds);
			// Example: with a 100 ms timeout and a callback waiting, the loop ends as soon as any
			// message is queued or when the 100 ms pass, whichever comes first.
			while (DateTime.UtcNow < end && (connecting != null && !connecting.IsCompleted || IsConnected && !stubRequests && received.IsEmpty && replyCallbacks.Values.Any(c => c.Count > 0)))
				Thread.Sleep(1);
		}

		public void SendRefreshRequest()
		{
			SendData(new RefreshRequest());
		}

		private void Update()
		{
			if (connecting != null)
				UpdateConnecting();
			IExtensible message;
			// Keeps dequeuing until the queue is empty, so messages the reader adds during the
			// loop are handled in this frame too.
			while (received.TryDequeue(out message))
				Dispatch(message);
			if (lost && !lossReported)
			{
				lossReported = true;
				Debug.LogWarning("ConnectionManager: connection lost");
				connectionLost?.Invoke();
			}
		}

		private void UpdateConnecting()
		{
			// A faulted or cancelled task also counts as completed, so success has to rule out
			// both.
			if (connecting.IsCompleted && !connecting.IsFaulted && !connecting.IsCanceled)
			{
				connecting = null;
				stream = client.GetStream();
				var reader = new Thread(Read) { IsBackground = true, Name = "ConnectionManager reader" };
				reader.Start(stream);
				onConnected?.Invoke();
			}
			else if (connecting.IsCompleted || Time.realtimeSinceStartup - connectStartTime > CONNECT_TIMEOUT)
			{
				Debug.LogWarning("ConnectionManager: connection failed: " + (connecting.Exception?.GetBaseException().Message ?? "timeout"));
				Disconnect();
				onConnectionFailed?.Invoke();
			}
		}

		private void Read(object source)
		{
			var readStream = (NetworkStream)source;
			try
			{
				IExtensible message;
				// The loop ends when ReadMessage returns null or throws.
				while ((message = ProtoUtils.ReadMessage(readStream)) != null)
					received.Enqueue(message);
			}
			catch (Exception e)
			{
				Debug.LogWarning("ConnectionManager: read failed: " + e.Message);
			}
			// Only the current stream can mark the loss; after Disconnect or a reconnect, stream
			// no longer matches, so a reader left from the old connection stays silent.
			if (readStream == stream)
				lost = true;
		}

		private void Dispatch(IExtensible message)
		{
			Queue<Action<IExtensible>> callbacks;
			if (replyCallbacks.TryGetValue(message.GetType(), out callbacks) && callbacks.Count > 0)
				callbacks.Dequeue()(message);
			// Iterates over a copy, so a listener may register or unregister during dispatch.
			// Listeners see every message, including one that has already answered a reply
			// callback.
			foreach (var listener in listeners.ToList())
				listener.Value(message);
		}

		private void OnDestroy()
		{
			Disconnect();
		}
	}
}
