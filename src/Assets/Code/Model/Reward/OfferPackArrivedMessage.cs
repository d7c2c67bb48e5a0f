/*
 * An asynchronous message telling that an offer pack arrived, typed as OFFER_PACK_ARRIVED.
 */
using Assets.Code.Enums;

namespace Assets.Code.Model.Reward
{
	public class OfferPackArrivedMessage : AsynchronousMessage
	{
		public OfferPackArrivedMessage(OfferPackModel offerPack)
		{
			OfferPack = offerPack;
		}

		public AsynchronousMessageType Type => AsynchronousMessageType.OFFER_PACK_ARRIVED;

		public OfferPackModel OfferPack { get; }
	}
}
