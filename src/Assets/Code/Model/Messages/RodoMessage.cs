using Assets.Code.Enums;

namespace Assets.Code.Model.Messages
{
	/// <summary>The server asks for the player's privacy consent.</summary>
	public class RodoMessage : AsynchronousMessage
	{
		public AsynchronousMessageType Type => AsynchronousMessageType.RODO;
	}
}
