using Assets.Code.Enums;

namespace Assets.Code.Model.Messages
{
	/// <summary>The server asks the player to rate the game.</summary>
	public class RateUsMessage : AsynchronousMessage
	{
		public RateUsMessage(Proto.RateUsMessage proto)
		{
		}

		public AsynchronousMessageType Type => AsynchronousMessageType.RATE_US;
	}
}
