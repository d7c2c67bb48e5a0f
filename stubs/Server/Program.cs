// Stand-in for the game server: runs it on this machine (127.0.0.1), or writes the demo's reply files from its world.
using System;
using System.Threading;

namespace Server
{
	public static class Program
	{
		public static int Main(string[] args)
		{
			if (args.Length > 1 && args[0] == "--write-demo")
			{
				Handlers.WriteDemo(args[1]);
				return 0;
			}
			int port = args.Length > 1 && args[0] == "--port" ? int.Parse(args[1]) : 7150;
			using (var server = new GameServer(port))
			{
				server.Start();
				Console.WriteLine("server listening on 127.0.0.1:" + server.Port);
				Thread.Sleep(Timeout.Infinite);
			}
			return 0;
		}
	}
}
