using Assets.Code.Enums;

namespace Assets.Code.Model.Messages
{
	/// <summary>The server lets the player choose a name.</summary>
	public class ChangeNameMessage : AsynchronousMessage
	{
		public AsynchronousMessageType Type => AsynchronousMessageType.CHANGE_NAME;
	}
}
