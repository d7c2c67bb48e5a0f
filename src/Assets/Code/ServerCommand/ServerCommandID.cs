namespace Assets.Code.ServerCommand
{
	/// <summary>The ids of the server's commands; the messages name themselves, so the game uses none.</summary>
	public static class ServerCommandID
	{
	}
}
