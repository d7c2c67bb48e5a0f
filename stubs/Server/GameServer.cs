// Stand-in for the game server: a listener on this machine that decodes each request with the game's own
// ProtoSerializer and answers it from a small in-memory world (World) that the requests change.
using System;
using System.Collections.Generic;
using System.IO;
using System.Linq;
using System.Net;
using System.Net.Sockets;
using System.Threading;
using Assets.Code.Model.Proto;
using ProtoBuf;

namespace Server
{
	public class GameServer : IDisposable
	{
		private readonly TcpListener listener;
		private readonly List<Session> sessions = new List<Session>();
		private readonly Dictionary<Type, Func<Session, IExtensible, IEnumerable<IExtensible>>> handlers = new Dictionary<Type, Func<Session, IExtensible, IEnumerable<IExtensible>>>();
		private volatile bool running;

		public World World { get; } = new World();

		public int Port => ((IPEndPoint)listener.LocalEndpoint).Port;

		private readonly List<IExtensible> received = new List<IExtensible>();

		/// <summary>The requests received so far, in order, by every session (a copy: sessions go on adding).</summary>
		public List<IExtensible> Received { get { lock (received) return received.ToList(); } }

		public GameServer(int port = 0)
		{
			listener = new TcpListener(IPAddress.Loopback, port);
			Handlers.Register(this);
		}

		public void On<TRequest>(Func<Session, TRequest, IEnumerable<IExtensible>> handler) where TRequest : IExtensible
		{
			handlers[typeof(TRequest)] = (session, request) => handler(session, (TRequest)request);
		}

		public void Start()
		{
			listener.Start();
			running = true;
			new Thread(Accept) { IsBackground = true, Name = "GameServer" }.Start();
		}

		/// <summary>Sends a message to every connected session, as the server's own pushes.</summary>
		public void Push(IExtensible message)
		{
			lock (sessions)
				foreach (var session in sessions)
					session.Send(message);
		}

		public void Dispose()
		{
			running = false;
			listener.Stop();
			lock (sessions)
				foreach (var session in sessions.ToList())
					session.Close();
		}

		private void Accept()
		{
			while (running)
			{
				TcpClient client;
				try { client = listener.AcceptTcpClient(); }
				catch (SocketException) { return; }
				catch (ObjectDisposedException) { return; }
				client.NoDelay = true;
				var session = new Session(this, client);
				lock (sessions) sessions.Add(session);
				new Thread(() => Serve(session)) { IsBackground = true, Name = "GameServer session" }.Start();
			}
		}

		private void Serve(Session session)
		{
			try
			{
				IExtensible request;
				while ((request = ProtoUtils.ReadMessage(session.Stream)) != null)
				{
					lock (received) received.Add(request);
					Func<Session, IExtensible, IEnumerable<IExtensible>> handler;
					if (!handlers.TryGetValue(request.GetType(), out handler))
					{
						Console.Error.WriteLine("GameServer: no answer for " + request.GetType().Name);
						continue;
					}
					IEnumerable<IExtensible> replies;
					lock (World) replies = handler(session, request).ToList();
					foreach (var reply in replies)
						session.Send(reply);
				}
			}
			catch (Exception e) when (e is IOException || e is ObjectDisposedException || e is ProtoException || e is ArgumentException)
			{
			}
			lock (sessions) sessions.Remove(session);
			session.Close();
		}
	}

	/// <summary>One client's connection, and the player it logged in as.</summary>
	public class Session
	{
		private readonly TcpClient client;

		public Session(GameServer server, TcpClient client)
		{
			Server = server;
			this.client = client;
			Stream = client.GetStream();
		}

		public GameServer Server { get; }

		public NetworkStream Stream { get; }

		public World.Player Player { get; set; }

		/// <summary>Sends a message to the game; a closed connection drops it.</summary>
		public void Send(IExtensible message)
		{
			try
			{
				lock (Stream) ProtoUtils.WriteMessage(Stream, message);
			}
			catch (Exception e) when (e is IOException || e is ObjectDisposedException || e is ArgumentException)
			{
			}
		}

		public void Close()
		{
			client.Close();
		}
	}
}
