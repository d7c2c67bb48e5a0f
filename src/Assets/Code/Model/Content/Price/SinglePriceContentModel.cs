/*
 * Turns a proto price into a resource type and an amount.
 */
using System;
using Assets.Code.Model.Proto.Content;

namespace Assets.Code.Model.Content.Price
{
	public class SinglePriceContentModel
	{
		public SinglePriceContentModel(SinglePriceModelProto proto)
		{
			// The value is matched by enum name, so a name with no ResourceType member throws.
			ResourceType = (ResourceType)Enum.Parse(typeof(ResourceType), proto.resourceType.ToString());
			Amount = proto.amount;
		}

		public ResourceType ResourceType { get; }

		public int Amount { get; }
	}
}
