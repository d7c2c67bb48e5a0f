/*
 * Turns an unlocked-fishery proto into an asynchronous message of type UNLOCK_FISHERY that keeps
 * only the fishery's id.
 */
using Assets.Code.Enums;
using Assets.Code.Model.Proto;

namespace Assets.Code.Model.Messages
{
	public class FisheryUnlockedMessage : AsynchronousMessage
	{
		public FisheryUnlockedMessage(UnlockedFisheryMessage proto)
		{
			FisheryId = proto.fisheryId;
		}

		public AsynchronousMessageType Type => AsynchronousMessageType.UNLOCK_FISHERY;

		public string FisheryId { get; private set; }
	}
}
