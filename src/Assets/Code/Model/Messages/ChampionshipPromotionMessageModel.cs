/*
 * Wraps a promotion message as an asynchronous message of type CHAMPIONSHIP_PROMOTION that carries
 * only the new league.
 */
using Assets.Code.Enums;
using Assets.Code.Model.Proto;

namespace Assets.Code.Model.Messages
{
	/// <summary>The player moved up to a new championship league.</summary>
	public class ChampionshipPromotionMessageModel : AsynchronousMessage
	{
		public ChampionshipPromotionMessageModel(ChampionshipPromotionMessage message)
		{
			League = message.league;
		}

		public AsynchronousMessageType Type
		{
			get
			{
				return AsynchronousMessageType.CHAMPIONSHIP_PROMOTION;
			}
		}

		/// <summary>
		/// Set once from the message and read-only afterwards.
		/// </summary>
		public string League { get; }
	}
}
