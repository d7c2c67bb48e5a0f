using System.IO;
using System.Linq;
using System.Net.Sockets;
using System.Threading;
using Assets.Code.Model.Proto;
using Xunit;

namespace Game.Tests
{
	public class ScratchPlatform
	{
		[Fact]
		public void Superseded()
		{
			var log = new StringWriter();
			var err = System.Console.Error;
			using (var run = new GameRun())
			{
				run.Connect(1);
				for (int i = 0; i < 50 && !run.Screen().Contains("OldMainscreenWindowState"); i++) { Thread.Sleep(20); run.Do("wait 0.1"); }
				System.Console.SetError(log);
				UnityEngine.Debug.Enabled = true;
				using (var other = new TcpClient("127.0.0.1", run.Server.Port))
				{
					ProtoUtils.WriteMessage(other.GetStream(), new LoginRequest { authId = "282", language = "en" });
					for (int i = 0; i < 50 && !run.Screen().Contains("SessionSupersededState"); i++) { Thread.Sleep(20); run.Do("wait 0.1"); }
				}
				System.Console.WriteLine("OK:" + run.Do("tap okButton"));
				System.Console.WriteLine("C:" + run.Do("tap saved/0/choose"));
				run.Do("wait 1");
				for (int i = 0; i < 50 && !run.Screen().Contains("OldMainscreenWindowState"); i++) { Thread.Sleep(20); run.Do("wait 0.1"); }
				System.Console.SetError(err);
				System.Console.WriteLine(run.Screen());
				System.Console.WriteLine(string.Join("\n", log.ToString().Split('\n').Where(l => !l.Contains("NativeManager: SystemInfo")).Take(150)));
			}
		}
	}
}
