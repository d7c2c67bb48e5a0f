/*
 * Asynchronous message of type GEAR_LEVEL_UP holding the extended gear that levelled up. It keeps
 * the model reference, so readers see that gear's current state.
 */
using Assets.Code.Enums;
using Assets.Code.Model.Player;

namespace Assets.Code.Model.Messages
{
	/// <summary>An extended gear reached a new level.</summary>
	public class ExtendedGearLevelUpMessage : AsynchronousMessage
	{
		public ExtendedGearLevelUpMessage(ExtendedGearModel extendedGear)
		{
			ExtendedGear = extendedGear;
		}

		public AsynchronousMessageType Type => AsynchronousMessageType.GEAR_LEVEL_UP;

		public ExtendedGearModel ExtendedGear { get; private set; }
	}
}
