using Assets.Code.Enums;

namespace Assets.Code.Model
{
	/// <summary>A message from the server that the game shows when the player can see it.</summary>
	public interface AsynchronousMessage
	{
		AsynchronousMessageType Type { get; }
	}
}
