/*
 * Asynchronous message of type REMOVED_FROM_CLAN that carries the clan's name, set once at
 * construction.
 */
using Assets.Code.Enums;

namespace Assets.Code.Model.Messages
{
	public class RemovedFromClanMessage : AsynchronousMessage
	{
		public string ClanName { get; }

		public RemovedFromClanMessage(string clanName)
		{
			ClanName = clanName;
		}

		public AsynchronousMessageType Type => AsynchronousMessageType.REMOVED_FROM_CLAN;
	}
}
