/*
 * Builds a price either from two single prices or from its proto form. A price always has a
 * default part, while the alternative part may be null, and HasAlternativePrice reports which case
 * applies.
 */
using Assets.Code.Model.Proto.Content;

namespace Assets.Code.Model.Content.Price
{
	/// <summary>A price with an optional second price in another resource.</summary>
	public class PriceContentModel
	{
		public PriceContentModel(SinglePriceContentModel defaultPrice, SinglePriceContentModel alternativePrice = null)
		{
			DefaultPrice = defaultPrice;
			AlternativePrice = alternativePrice;
		}

		/// <summary>
		/// Chains to the first constructor; a null alternativePrice in the proto stays null, while
		/// defaultPrice is converted without a check.
		/// </summary>
		public PriceContentModel(PriceModelProto proto)
			: this(new SinglePriceContentModel(proto.defaultPrice), proto.alternativePrice == null ? null : new SinglePriceContentModel(proto.alternativePrice))
		{
		}

		public SinglePriceContentModel DefaultPrice { get; }

		public SinglePriceContentModel AlternativePrice { get; }

		public bool HasAlternativePrice => AlternativePrice != null;
	}
}
