namespace Assets.Code.Managers.Configs
{
	/// <summary>A game server the client can connect to.</summary>
	public class ConfigModel
	{
		public string name;
		public string host;
		public int port;

		public override string ToString()
		{
			return name + " (" + host + ":" + port + ")";
		}
	}
}
