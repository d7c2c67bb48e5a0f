// Stand-in for the game server's request handling: the answers to the requests the game sends, one file per area
// (Handlers.<Area>.cs), each registering its requests with GameServer.On.
namespace Server
{
	public static partial class Handlers
	{
		public static void Register(GameServer server)
		{
			RegisterLogin(server);
			RegisterFishing(server);
			RegisterGear(server);
			RegisterClans(server);
			RegisterEvents(server);
			RegisterDuels(server);
			RegisterShop(server);
			RegisterProgress(server);
			RegisterPlatform(server);
		}

		static partial void RegisterLogin(GameServer server);
		static partial void RegisterFishing(GameServer server);
		static partial void RegisterGear(GameServer server);
		static partial void RegisterClans(GameServer server);
		static partial void RegisterEvents(GameServer server);
		static partial void RegisterDuels(GameServer server);
		static partial void RegisterShop(GameServer server);
		static partial void RegisterProgress(GameServer server);
		static partial void RegisterPlatform(GameServer server);
	}
}
