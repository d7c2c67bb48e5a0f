/*
 * Copies a proto reward's soft and hard currency amounts into read-only properties.
 */
using Assets.Code.Model.Proto.Content;

namespace Assets.Code.Model.Content.Reward
{
	public class RewardContentModel
	{
		public RewardContentModel(RewardProto proto)
		{
			SoftCurrency = proto.softCurrency;
			HardCurrency = proto.hardCurrency;
		}

		public int SoftCurrency { get; }

		public int HardCurrency { get; }
	}
}
